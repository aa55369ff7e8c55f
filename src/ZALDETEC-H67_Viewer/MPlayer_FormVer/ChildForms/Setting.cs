/*
 * Edits a set of recorder settings held in a fixed 256-byte binary file and shows them as radio
 * groups and sliders on a tabbed dialog. The constructor sets up the controls with built-in
 * defaults and wires their change handlers, then tries settings.old and after it settings.bin in a
 * SYSTEM subfolder; a file that loads replaces those defaults. OK asks for confirmation, checks
 * the drive and folder, copies every control value into SettingParam and writes settings.bin,
 * deleting settings.old when the write succeeds. SettingParam places each value at a fixed byte
 * offset, stamps a header and an XOR checksum, and rejects on load any file whose header, model,
 * version or checksum do not match. The resolution and HDR handlers stop resolution index 0 and
 * HDR on from being selected together.
 */
using MPlayer_FormVer.Class_for_FormControl;
using MPlayer_FormVer.Properties;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Runtime.Serialization;
using System.Text;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace MPlayer_FormVer.ChildForms
{
	/// <summary>
	/// Dialog form; the ADAS page and its controls are built by the designer code but are removed
	/// from the tab strip in the constructor.
	/// </summary>
	public class SettingWindow : Form
	{
		#region ----- Member -----
		// 初期値
		private readonly int normalRecTime;
		/// <summary>
		/// These two, like normalRecTime above, have no initializer, so they stay 0 and select the
		/// first button of their group when no file loads.
		/// </summary>
		private readonly int manualRecTime;
		private readonly int eventRecTime;

		/// <summary>
		/// Defaults used when neither settings file can be read; radio values are button indices
		/// (ChIndex) and bar values are slider positions.
		/// </summary>
		private readonly int parkRecTime = 1;
		private readonly int parkRecOverWrite = 1;
		private readonly int parkRecSense = 2;
		private readonly int parkRecStartTime = 1;
		private readonly int parkRecEndTime = 1;
		private readonly int parkRecNotify = 1;

		private readonly int recordAudio = 1;
		private readonly int manualRecOverWrite = 1;
		private readonly int eventRecOverWrite = 1;
		private readonly int videoResolution = 1;
		private readonly int hdrRec = 1;
		/// <summary>
		/// A slider position on a 0..4 bar; its bottom label shows the position plus one, so 2 is
		/// displayed as "3".
		/// </summary>
		private readonly int eventRecSense = 2;

		private readonly int pictureAutoRecPeriod = 1;
		private readonly int pictureAutoRecCount = 1;

		private readonly int guidanceVolume = 2;
		/// <summary>
		/// Position on the playback bar, whose maximum the constructor sets to 10.
		/// </summary>
		private readonly int playVolume = 5;
		//----- 追加 ここから -----
		// カラーパレット
		private readonly System.Drawing.Color tabBgColor = System.Drawing.Color.FromArgb(6, 6, 6);
		/// <summary>
		/// Palette applied to tabControl in the constructor, overriding the colours set in the
		/// designer code.
		/// </summary>
		private readonly System.Drawing.Color tabNormalColor = System.Drawing.Color.FromArgb(6, 6, 6);
		private readonly System.Drawing.Color tabNormalText = System.Drawing.Color.FromArgb(160, 160, 160);
		private readonly System.Drawing.Color tabSelectColor = System.Drawing.Color.FromArgb(48, 48, 48);
		private readonly System.Drawing.Color tabSelectText = System.Drawing.Color.White;
		// 枠線色
		private System.Drawing.Color borderActiveColor = System.Drawing.Color.FromArgb(96, 96, 96);
		// 枠線の太さ
		private float borderActiveWidth = 1.0f;
		//----- 追加 ここまで -----
		private string fileLocation;
		/// <summary>
		/// Full path of settings.bin inside fileLocation; this is the only file SaveConfig writes.
		/// </summary>
		private string filePath;
		/// <summary>
		/// settings.old is read before settings.bin and is deleted after a successful save, so
		/// after that the next load reads settings.bin.
		/// </summary>
		private string filePath_old;
		// 読み込んだドライブのバージョン、不具合情報 (保存時にそのまま書き戻す)
		private string drvVersion;
		/// <summary>
		/// Recorder version text and diagnostic bytes from the loaded file, written back unchanged
		/// on save; both stay null when no file loads, and the saved areas are then all zeros.
		/// </summary>
		private byte[] diagnostic;

		#endregion

		/// <summary>
		/// settingDirectory_ is the folder that contains SYSTEM; every file path used by the dialog
		/// is derived from it.
		/// </summary>
		public SettingWindow(string settingDirectory_)
		{
			// Must run first: everything below reads or changes controls that InitializeComponent
			// creates.
			InitializeComponent();

			#region ----- 変更 ここから -----
			// The page is taken off the tab strip only; its controls still exist, but nothing here
			// loads or saves their values.
			tabControl.TabPages.Remove(tabPageADAS);

			//タブのサイズを調整致します
			tabControl.TabSize = new Size(125, 30);

			//フォントサイズを大きくする
			foreach (Class_for_FormControl.Radios ctrl in new List<Class_for_FormControl.Radios>() {
						radioAudioRec,
						radioEventOverWrite,
						radioEventRecTime,
						radioHdrRec,
						radioManualOverWrite,
						radioManualRecTime,
						radioNormalRecTime,
						radioParkRecEndTime,
						radioParkRecOverWrite,
						radioParkRecStartTime,
						radioParkRecTime,
						radioPictureAutoRecCount,
						radioPictureAutoRecPeriod,
						radioPictureOverWrite,
						radioVideoResolution
			})
			{
				// Multiplies the designer font size by MainForm.Instance.FontMulti, so a
				// multiplier of 1.2 turns 10.5 pt into 12.6 pt; radioParkRecNotify is not in this
				// list and keeps its designer font.
				ctrl.Font = new Font(ctrl.Font.Name, ctrl.Font.Size * MainForm.Instance.FontMulti);
			}
			// Sliders get the same scaling as the radio groups above.
			List<Class_for_FormControl.Bars> barL = new List<Class_for_FormControl.Bars>();
			barL.Add(barsEventRecSense);
			barL.Add(barsGuidanceVolume);
			barL.Add(barsParkRecSense);
			barL.Add(barsPbVolume);

			foreach (Class_for_FormControl.Bars ctrl in barL)
			{
				ctrl.Font = new Font(ctrl.Font.Name, ctrl.Font.Size * MainForm.Instance.FontMulti);
			}
			// Buttons and tab pages are scaled as well; controls that inherit their font from a
			// page are not listed here.
			List<Control> ctrlList = new List<Control>();
			ctrlList.Add(buttonOK);
			ctrlList.Add(buttonCancel);
			ctrlList.Add(tabPageParkining);
			ctrlList.Add(tabPageVideo);
			ctrlList.Add(tabPagePicture);
			ctrlList.Add(tabPageSystem);

			foreach (Control ctrl in ctrlList)
			{
				ctrl.Font = new Font(ctrl.Font.Name, ctrl.Font.Size * MainForm.Instance.FontMulti);
			}
			#endregion

			#region ※APP上にはPICTUREが存在しないので、表示しない。FWが要対応なので、コードは残しておく事※
			// The control is only hidden; LoadConfig and SaveConfig never touch it, so it has no
			// effect on the file.
			radioPictureOverWrite.Visible = false;
			#endregion


			// コントロールの初期化(ラジオは引数内が下から表示されるので注意)
			Action<Class_for_FormControl.Radios, string, int, string[], string> initRadios = (radios_, label_, index_, buttons_, tooltip_) =>
			{
				radios_.LabelText = label_;
				// Count comes from the length of buttons_, so the string array alone decides how
				// many choices a group offers; ChIndex is then set to the default index.
				radios_.Count = buttons_.Length;
				radios_.ChIndex = index_;
				radios_.ButtonString = buttons_;
				radios_.ToolTipString = tooltip_;
			};
			// labels_ must hold at least three entries (left, right, bottom), otherwise indexing
			// it throws; Maximum and Minimum are set before Value.
			Action<Class_for_FormControl.Bars, string, int, int, int, string[], string> initBars = (bars_, label_, max_, min_, val_, labels_, tooltip_) =>
			{
				bars_.LabelText = label_;
				bars_.Maximum = max_;
				bars_.Minimum = min_;
				bars_.Value = val_;
				bars_.LabelLeft = labels_[0];
				bars_.LabelRight = labels_[1];
				bars_.LabelBottom = labels_[2];
				bars_.ToolTipString = tooltip_;
			};

			//値が変更されたとき」のイベントハンドラを追加　
			barsParkRecSense.ValueChanged += TrackBar_ParkRecSense_ValueChanged;
			// The handlers are attached before the controls receive their values here and in
			// LoadConfig, so any change event raised while values are assigned reaches them.
			barsEventRecSense.ValueChanged += TrackBar_EventRecSense_ValueChanged;
			barsGuidanceVolume.ValueChanged += TrackBarGuidance_ValueChanged;
			barsPbVolume.ValueChanged += TrackBarPlayback_ValueChanged;
			//チェック状態が変化したのイベントハンドラを追加　
			radioVideoResolution.CheckedChanged += Radios_VideoResolution_CheckedChanged;
			// These two handlers together keep resolution index 0 and HDR index 1 from being
			// selected at the same time.
			radioHdrRec.CheckedChanged += Radios_HdrRec_CheckedChanged;

			//コントロールのタイトルを初期化　
			this.Text = Resources.STRING_TITLE_DRV_SETTING;
			// Tab titles and the dialog title come from resources and replace the designer text;
			// buttonOK keeps its designer text.
			tabPageParkining.Text = Resources.STRING_PARKREC_SETTING;
			tabPageVideo.Text = Resources.STRING_VIDEOREC_SETTING;
			tabPagePicture.Text = Resources.STRING_PICTURE_SETTING;
			tabPageSystem.Text = Resources.STRING_SYSTEM_SETTING;
			buttonCancel.Text = Resources.STRING_CANCEL;

			//----- 追加 ここから -----
			//Tabの背景色
			this.tabControl.NormalTabs.BackColor = tabNormalColor;
			//Tabの文字色
			this.tabControl.NormalTabs.TextColor = tabNormalText;
			//Tabの背景色（選択時）
			this.tabControl.ActiveTabs.BackColor = tabSelectColor;
			//Tabの文字色（選択時）
			this.tabControl.ActiveTabs.TextColor = tabSelectText;

			//Tabを含む全体の背景色
			this.tabControl.BgColor = tabBgColor;
			//Tabストリップ（非選択Tabを含む、選択Tabのタイトル以外の背景）の枠線の太さ
			this.tabControl.NormalTabs.Border.Width = 0F;
			//Tabストリップ（選択Tabのタイトルの周り）の枠線色
			this.tabControl.ActiveTabs.Border.Color = borderActiveColor;
			//Tabストリップ（選択Tabのタイトルの周り）の枠線の太さ
			this.tabControl.ActiveTabs.Border.Width = borderActiveWidth;

			//TabPageの背景色
			tabPageParkining.BackColor = tabPageVideo.BackColor = tabPageSystem.BackColor = tabSelectColor;
			//----- 追加 ここまで -----

			////////////////////////////////////////////////////////////////////////
			// Parking系コントロールの初期設定
			////////////////////////////////////////////////////////////////////////
			initRadios(radioParkRecTime, Resources.STRING_PARKREC_TIME, parkRecTime,
					   new string[] { Resources.STRING_OFF, Resources.STRING_10SEC, Resources.STRING_20SEC, Resources.STRING_30SEC },
					   Resources.STRING_PARKREC_TIME_INFO);

			initRadios(radioParkRecOverWrite, Resources.STRING_PARKREC_OVERWRITE, parkRecOverWrite,
					   new string[] { Resources.STRING_OFF, Resources.STRING_ON },
					   Resources.STRING_PARKREC_OVERWRITE_INFO);

			// Range 0..4 with a bottom label of value plus one, the same rule
			// TrackBar_ParkRecSense_ValueChanged applies when the slider moves.
			initBars(barsParkRecSense, Resources.STRING_PARKREC_SENSIBILITY, 4, 0, parkRecSense,
					 new string[] { Resources.STRING_SENSE_LOW, Resources.STRING_SENSE_HIGH, (parkRecSense + 1).ToString() },
					 Resources.STRING_PARKREC_SENSIBILITY_INFO);

			initRadios(radioParkRecStartTime, Resources.STRING_PARKREC_START, parkRecStartTime,
					   new string[] { Resources.STRING_PARKREC_START_OFF, Resources.STRING_PARKREC_START_30,
									  Resources.STRING_PARKREC_START_60, Resources.STRING_PARKREC_START_180 },
					   Resources.STRING_PARKREC_START_INFO);
			initRadios(radioParkRecEndTime, Resources.STRING_PARKREC_END, parkRecEndTime,
					   new string[] { Resources.STRING_PARKREC_END_OFF, Resources.STRING_PARKREC_END_30,
									  Resources.STRING_PARKREC_END_60, Resources.STRING_PARKREC_END_180 },
					   Resources.STRING_PARKREC_END_INFO);

			// Two-choice group; index 0 is the OFF string and index 1 the ON string, as in the
			// other OFF/ON groups.
			initRadios(radioParkRecNotify, Resources.STRING_PARKREC_NOTIFY, parkRecNotify,
					   new string[] { Resources.STRING_OFF, Resources.STRING_ON }, Resources.STRING_PARKREC_NOTIFY_INFO);

			////////////////////////////////////////////////////////////////////////
			// VIDEO系コントロールの初期設定
			////////////////////////////////////////////////////////////////////////
			initRadios(radioAudioRec, Resources.STRING_VIDEO_AUDIOREC, recordAudio,
					  new string[] { Resources.STRING_OFF, Resources.STRING_ON }, Resources.STRING_VIDEO_AUDIOREC_INFO);

			// normalRecTime is 0, so the first button is selected unless a file loads.
			initRadios(radioNormalRecTime, Resources.STRING_NORMALREC_TIME, normalRecTime,
			   new string[] { Resources.STRING_1MIN, Resources.STRING_2MIN, Resources.STRING_3MIN },
			   Resources.STRING_NORMALREC_TIME_INFO);

			initRadios(radioManualRecTime, Resources.STRING_MANUALREC_TIME, manualRecTime,
			   new string[] { Resources.STRING_15SEC, Resources.STRING_30SEC, Resources.STRING_1MIN },
			   Resources.STRING_MANUALREC_TIME_INFO);

			initRadios(radioEventRecTime, Resources.STRING_EVENTREC_TIME, eventRecTime,
			   new string[] { Resources.STRING_15SEC, Resources.STRING_30SEC, Resources.STRING_1MIN },
			   Resources.STRING_EVENTREC_TIME_INFO);

			initRadios(radioManualOverWrite, Resources.STRING_MANUALREC_OVERWRITE, manualRecOverWrite,
					   new string[] { Resources.STRING_OFF, Resources.STRING_ON }, Resources.STRING_MANUALREC_OVERWRITE_INFO);

			initRadios(radioEventOverWrite, Resources.STRING_EVENTREC_OVERWRITE, eventRecOverWrite,
					   new string[] { Resources.STRING_OFF, Resources.STRING_ON }, Resources.STRING_EVENTREC_OVERWRITE_INFO);

			// Index 0 is the 2340 entry, the only resolution choice that conflicts with HDR on.
			initRadios(radioVideoResolution, Resources.STRING_VIDEORESOLUTION, videoResolution,
					   new string[] { Resources.STRING_VIDEORESOLUTION_2340,
									  Resources.STRING_VIDEORESOLUTION_1920, Resources.STRING_VIDEORESOLUTION_1280 },
					   Resources.STRING_VIDEORESOLUTION_INFO);
			// Called directly with null arguments to apply the pairing rule to the defaults;
			// neither handler reads sender_ or e_, so the nulls are harmless.
			Radios_VideoResolution_CheckedChanged(null, null);

			initRadios(radioHdrRec, Resources.STRING_HDR, hdrRec,
					   new string[] { Resources.STRING_OFF, Resources.STRING_ON }, Resources.STRING_HDR_INFO);
			// With both defaults at 1, the resolution call enables HDR index 1 and leaves HDR on,
			// and this call then withholds resolution index 0 because HDR is on.
			Radios_HdrRec_CheckedChanged(null, null);

			// Same 0..4 range and plus-one bottom label as the parking sensitivity bar.
			initBars(barsEventRecSense, Resources.STRING_EVENTREC_SENSE, 4, 0, eventRecSense,
					 new string[] { Resources.STRING_SENSE_LOW, Resources.STRING_SENSE_HIGH, (eventRecSense + 1).ToString() },
					 Resources.STRING_EVENTREC_SENSE_INFO);

			////////////////////////////////////////////////////////////////////////
			//  PICTURE系コントロールの初期設定
			////////////////////////////////////////////////////////////////////////
			initRadios(radioPictureAutoRecPeriod, Resources.STRING_PICTURE_AUTOREC_PERIOD, pictureAutoRecPeriod,
					   new string[] { Resources.STRING_1MIN, Resources.STRING_5MIN,
									  Resources.STRING_15MIN, Resources.STRING_30MIN },
					   Resources.STRING_PICTURE_AUTOREC_PERIOD_INFO);

			initRadios(radioPictureAutoRecCount, Resources.STRING_PICTURE_AUTOREC_COUNT, pictureAutoRecCount,
					   new string[] { Resources.STRING_10PICS, Resources.STRING_30PICS, Resources.STRING_50PICS },
					   Resources.STRING_PICTURE_AUTOREC_COUNT_INFO);

			// Maximum 3 replaces the designer maximum of 5; the left label shows the current value
			// and the other two labels are blank.
			initBars(barsGuidanceVolume, Resources.STRING_GUIDANCE_VOLUME, 3, 0, guidanceVolume,
					 new string[] { guidanceVolume.ToString(), string.Empty, string.Empty }, Resources.STRING_GUIDANCE_VOLUME_INFO);

			// Range 0..10, again replacing the designer maximum of 5.
			initBars(barsPbVolume, Resources.STRING_PLAYBACK_VOLUME, 10, 0, playVolume,
					 new string[] { playVolume.ToString(), string.Empty, string.Empty }, Resources.STRING_PLAYBACK_VOLUME_INFO);

			// Path.Combine appends ".\SYSTEM" to the directory, so "D:\" becomes "D:\.\SYSTEM",
			// which Windows resolves to D:\SYSTEM.
			fileLocation = Path.Combine(settingDirectory_, @".\SYSTEM");
			filePath = Path.Combine(fileLocation, "settings.bin");
			filePath_old = Path.Combine(fileLocation, "settings.old");

			// Short-circuit order: settings.bin is read only when settings.old fails, and the
			// message appears only when both fail; a rejected file changes no control, so the
			// defaults remain.
			if (!LoadConfig(filePath_old) && !LoadConfig(filePath))
			{
				MessageBox.Show(Resources.STRING_SET_FILE_NONREAD);
			}
		}

		/// <summary>
		/// ロードイベントハンドラ
		/// </summary>
		/// <param name="sender_"></param>
		/// <param name="e_"></param>
		private void SettingWindow_Load(object sender_, EventArgs e_)
		{
		}

		#region ----- Events -----
		private void TrackBar_ParkRecSense_ValueChanged(object sender_, EventArgs e_)
		{
			// Converts the 0-based slider position to a 1-based label, so position 4 shows "5".
			barsParkRecSense.LabelBottom = (barsParkRecSense.Value + 1).ToString();
			int sense = barsParkRecSense.Value;
			//場合に応じて、値を変えます
			switch (sense)
			{
				case 0:
					break;
				case 1:
					break;
				case 2:
					break;
				case 3:
					break;
				case 4:
					break;
			}
		}

		private void TrackBar_EventRecSense_ValueChanged(object sender_, EventArgs e_)
		{
			// Same 0-based to 1-based label conversion as the parking sensitivity bar.
			barsEventRecSense.LabelBottom = (barsEventRecSense.Value + 1).ToString();
			int sense = barsEventRecSense.Value;
			//場合に応じて、値を変えます
			switch (sense)
			{
				case 0:
					break;
				case 1:
					break;
				case 2:
					break;
				case 3:
					break;
				case 4:
					break;
			}
		}

		private void TrackBarPlayback_ValueChanged(object sender_, EventArgs e_)
		{
			// At 0 the left label shows the OFF resource text instead of the number; any other
			// value is shown as it is.
			barsPbVolume.LabelLeft = barsPbVolume.Value == 0 ?
				Resources.STRING_PLAYBACK_VOLUME_OFF : barsPbVolume.Value.ToString();
		}

		private void TrackBarGuidance_ValueChanged(object sender_, EventArgs e_)
		{
			// Same OFF-at-zero rule as the playback bar.
			barsGuidanceVolume.LabelLeft = barsGuidanceVolume.Value == 0 ?
				Resources.STRING_GUIDANCE_VOLUME_OFF : barsGuidanceVolume.Value.ToString();
		}

		private void Radios_HdrRec_CheckedChanged(object sender_, EventArgs e_)
		{
			// The first argument is true only while HDR is at index 0 (off), and the second names
			// resolution button 0, the button this call enables or withholds.
			radioVideoResolution.EnableChange(radioHdrRec.ChIndex == 0, 0);
			// Sets the tooltip text for resolution button 0 while it is withheld.
			radioVideoResolution.InvalidToolTipText = Resources.STRING_2340_INVALID;
			//2340x1296 が無効な為の対策
			if (radioHdrRec.ChIndex == 1 && radioVideoResolution.ChIndex == 0)
			{
				// When HDR is on and resolution is at index 0, this handler resolves the clash by
				// moving resolution to index 1. The resolution handler resolves the same clash by
				// turning HDR off instead.
				radioVideoResolution.ChIndex = 1;
			}
		}

		private void Radios_VideoResolution_CheckedChanged(object sender_, EventArgs e_)
		{
			// Mirrors the HDR handler: HDR button 1 is allowed only while resolution is not at
			// index 0.
			radioHdrRec.EnableChange(radioVideoResolution.ChIndex != 0, 1);
			// Sets the tooltip text for the HDR ON button while it is withheld.
			radioHdrRec.InvalidToolTipText = Resources.STRING_HDR_INVALID;
			//HDR が無効な為の対策
			if (radioHdrRec.ChIndex == 1 && radioVideoResolution.ChIndex == 0)
			{
				// If HDR is on and resolution is at index 0, HDR is forced back to index 0 so the
				// resolution the user just chose stands.
				radioHdrRec.ChIndex = 0;
			}
		}

		private void ButtonOK_Click(object sender_, EventArgs e_)
		{
			// Answering No returns with the dialog still open and nothing written.
			if (MessageBox.Show(Resources.STRING_SET_CONFIRM_SAVE,
				Resources.STRING_COMFIRM, MessageBoxButtons.YesNo) == DialogResult.No)
			{
				return;
			}

			// If the drive that holds the settings folder is not ready (for example a removable
			// drive with no media), the dialog reports that it cannot write and closes without
			// saving.
			var drive = new DriveInfo(fileLocation);
			if (!drive.IsReady)
			{
				MessageBox.Show(Resources.STRING_SET_NONWRITE);
				Close();
				return;
			}

			try
			{
				// Creates the SYSTEM folder on first save; any failure here is reported the same
				// way as an unready drive.
				if (!Directory.Exists(fileLocation))
				{
					Directory.CreateDirectory(fileLocation);
				}
			}
			catch
			{   //フォルダ作成が失敗した時は念のため、ここでもException処理入れておく
				MessageBox.Show(Resources.STRING_SET_NONWRITE);
				Close();
				return;
			}

			// Writes only settings.bin, never settings.old.
			if (SaveConfig(filePath))
			{
				//settings.old は不要になったので、削除しておく
				if (File.Exists(filePath_old))
				{
					try
					{
						// A failed delete is ignored and the success message still shows;
						// settings.old then remains and is read ahead of settings.bin the next
						// time the dialog opens.
						File.Delete(filePath_old);
					}
					catch { }
				}
				MessageBox.Show(Resources.STRING_SET_SAVE);
			}
			else
			{
				MessageBox.Show(Resources.STRING_SET_NONWRITE);
			}

			// The dialog closes whether the save succeeded or failed.
			Close();
		}

		private void ButtonCancel_Click(object sender_, EventArgs e_)
		{
			//ウィンドウを閉じる
			Close();
		}

		#endregion

		#region ----- Configs -----

		/// <summary>
		/// Returns false for a file that is missing, unreadable or rejected by LoadSetting, and for
		/// any exception raised while the values are assigned to the controls.
		/// </summary>
		private bool LoadConfig(string filePath_)
		{
			try
			{
				var readParam = new SettingParam();
				// LoadSetting returns -1 on a read error or a header, model, version or checksum
				// mismatch; in every such case no control has been changed yet.
				if (readParam.LoadSetting(filePath_) == -1)
				{
					//ファイル不良
					return false;
				}

				//値を方法値に代入する
				radioParkRecTime.ChIndex = readParam.ParkRecTime;
				radioParkRecOverWrite.ChIndex = readParam.ParkRecOverWrite;
				barsParkRecSense.Value = readParam.ParkRecSense;
				radioParkRecStartTime.ChIndex = readParam.ParkRecStart;
				radioParkRecEndTime.ChIndex = readParam.ParkRecEnd;
				radioParkRecNotify.ChIndex = readParam.ParkRecNotify;

				radioAudioRec.ChIndex = readParam.RecordAudio;
				radioNormalRecTime.ChIndex = readParam.NormalRecTime;
				radioManualRecTime.ChIndex = readParam.ManualRecTime;
				radioEventRecTime.ChIndex = readParam.EventRecTime;

				radioManualOverWrite.ChIndex = readParam.ManualOverWrite;
				radioEventOverWrite.ChIndex = readParam.EventOverWrite;
				radioVideoResolution.ChIndex = readParam.VideoResolution;
				radioHdrRec.ChIndex = readParam.HdrRec;
				barsEventRecSense.Value = readParam.EventRecSense;

				radioPictureAutoRecPeriod.ChIndex = readParam.PictureAutoRecPeriod;
				radioPictureAutoRecCount.ChIndex = readParam.PictureAutoRecCount;

				barsGuidanceVolume.Value = readParam.GuidanceVolume;
				barsPbVolume.Value = readParam.PlayVolume;

				// Kept so SaveConfig can write them back; the dialog does not display them.
				drvVersion = readParam.DrvVersion;
				diagnostic = readParam.Diagnoctic;
			}
			catch
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Copies every visible setting plus the kept version and diagnostic data into a new
		/// SettingParam; returns true only when SaveSetting reports 0.
		/// </summary>
		private bool SaveConfig(string filePath_)
		{
			try
			{
				var setParam = new SettingParam()
				{//設定値を取り出し
					ParkRecTime = radioParkRecTime.ChIndex,
					ParkRecOverWrite = radioParkRecOverWrite.ChIndex,
					ParkRecSense = barsParkRecSense.Value,
					ParkRecStart = radioParkRecStartTime.ChIndex,
					ParkRecEnd = radioParkRecEndTime.ChIndex,
					ParkRecNotify = radioParkRecNotify.ChIndex,

					RecordAudio = radioAudioRec.ChIndex,
					NormalRecTime = radioNormalRecTime.ChIndex,
					ManualRecTime = radioManualRecTime.ChIndex,
					EventRecTime = radioEventRecTime.ChIndex,

					ManualOverWrite = radioManualOverWrite.ChIndex,
					EventOverWrite = radioEventOverWrite.ChIndex,
					VideoResolution = radioVideoResolution.ChIndex,
					HdrRec = radioHdrRec.ChIndex,
					EventRecSense = barsEventRecSense.Value,

					PictureAutoRecPeriod = radioPictureAutoRecPeriod.ChIndex,
					PictureAutoRecCount = radioPictureAutoRecCount.ChIndex,

					GuidanceVolume = barsGuidanceVolume.Value,
					PlayVolume = barsPbVolume.Value,

					DrvVersion = drvVersion,
					Diagnoctic = diagnostic,
				};
				// SaveSetting returns 0 on success and -1 on any failure.
				var ret = setParam.SaveSetting(filePath_); //取り出した設定値を保存処理
				return 0 == ret;
			}
			catch
			{
				return false;
			}
		}
		#endregion

		#region メニューバーの「保存」や「キャンセル」ボタンを生成するコードが記載されています。
		/// <summary> 
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region コンポーネント デザイナーで生成されたコード
		private void InitializeComponent()
		{
			MPlayer_FormVer.ChildForms.OriginalTabControl.TabProperties tabProperties1 = new MPlayer_FormVer.ChildForms.OriginalTabControl.TabProperties();
			MPlayer_FormVer.ChildForms.OriginalTabControl.Borders borders1 = new MPlayer_FormVer.ChildForms.OriginalTabControl.Borders();
			MPlayer_FormVer.ChildForms.OriginalTabControl.TabProperties tabProperties2 = new MPlayer_FormVer.ChildForms.OriginalTabControl.TabProperties();
			MPlayer_FormVer.ChildForms.OriginalTabControl.Borders borders2 = new MPlayer_FormVer.ChildForms.OriginalTabControl.Borders();
			buttonCancel = new System.Windows.Forms.Button();
			buttonOK = new System.Windows.Forms.Button();
			tabControl = new MPlayer_FormVer.ChildForms.OriginalTabControl();
			tabPageParkining = new System.Windows.Forms.TabPage();
			radioParkRecNotify = new MPlayer_FormVer.Class_for_FormControl.Radios();
			barsParkRecSense = new MPlayer_FormVer.Class_for_FormControl.Bars();
			radioParkRecEndTime = new MPlayer_FormVer.Class_for_FormControl.Radios();
			radioParkRecTime = new MPlayer_FormVer.Class_for_FormControl.Radios();
			radioParkRecStartTime = new MPlayer_FormVer.Class_for_FormControl.Radios();
			radioParkRecOverWrite = new MPlayer_FormVer.Class_for_FormControl.Radios();
			tabPageVideo = new System.Windows.Forms.TabPage();
			barsEventRecSense = new MPlayer_FormVer.Class_for_FormControl.Bars();
			radioAudioRec = new MPlayer_FormVer.Class_for_FormControl.Radios();
			radioNormalRecTime = new MPlayer_FormVer.Class_for_FormControl.Radios();
			radioManualRecTime = new MPlayer_FormVer.Class_for_FormControl.Radios();
			radioEventRecTime = new MPlayer_FormVer.Class_for_FormControl.Radios();
			radioManualOverWrite = new MPlayer_FormVer.Class_for_FormControl.Radios();
			radioEventOverWrite = new MPlayer_FormVer.Class_for_FormControl.Radios();
			radioVideoResolution = new MPlayer_FormVer.Class_for_FormControl.Radios();
			radioHdrRec = new MPlayer_FormVer.Class_for_FormControl.Radios();
			tabPagePicture = new System.Windows.Forms.TabPage();
			radioPictureAutoRecPeriod = new MPlayer_FormVer.Class_for_FormControl.Radios();
			radioPictureOverWrite = new MPlayer_FormVer.Class_for_FormControl.Radios();
			radioPictureAutoRecCount = new MPlayer_FormVer.Class_for_FormControl.Radios();
			tabPageSystem = new System.Windows.Forms.TabPage();
			barsPbVolume = new MPlayer_FormVer.Class_for_FormControl.Bars();
			barsGuidanceVolume = new MPlayer_FormVer.Class_for_FormControl.Bars();
			tabPageADAS = new System.Windows.Forms.TabPage();
			bars0x96 = new MPlayer_FormVer.Class_for_FormControl.Bars();
			raios0x9F = new MPlayer_FormVer.Class_for_FormControl.Radios();
			raios0x9E = new MPlayer_FormVer.Class_for_FormControl.Radios();
			raios0x9D = new MPlayer_FormVer.Class_for_FormControl.Radios();
			raios0x9C = new MPlayer_FormVer.Class_for_FormControl.Radios();
			raios0x99 = new MPlayer_FormVer.Class_for_FormControl.Radios();
			raios0x9B = new MPlayer_FormVer.Class_for_FormControl.Radios();
			raios0x9A = new MPlayer_FormVer.Class_for_FormControl.Radios();
			raios0x98 = new MPlayer_FormVer.Class_for_FormControl.Radios();
			raios0x97 = new MPlayer_FormVer.Class_for_FormControl.Radios();
			raios0x95 = new MPlayer_FormVer.Class_for_FormControl.Radios();
			raios0x94 = new MPlayer_FormVer.Class_for_FormControl.Radios();
			raios0x93 = new MPlayer_FormVer.Class_for_FormControl.Radios();
			raios0x92 = new MPlayer_FormVer.Class_for_FormControl.Radios();
			raios0x91 = new MPlayer_FormVer.Class_for_FormControl.Radios();
			raios0x90 = new MPlayer_FormVer.Class_for_FormControl.Radios();
			tabControl.SuspendLayout();
			tabPageParkining.SuspendLayout();
			tabPageVideo.SuspendLayout();
			tabPagePicture.SuspendLayout();
			tabPageSystem.SuspendLayout();
			tabPageADAS.SuspendLayout();
			SuspendLayout();
			// 
			// buttonCancel
			// 
			buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			buttonCancel.Font = new System.Drawing.Font("メイリオ", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			buttonCancel.Location = new System.Drawing.Point(417, 607);
			buttonCancel.Name = "buttonCancel";
			buttonCancel.Size = new System.Drawing.Size(105, 29);
			buttonCancel.TabIndex = 18;
			buttonCancel.Text = "Cancel";
			buttonCancel.UseVisualStyleBackColor = true;
			buttonCancel.Click += new System.EventHandler(ButtonCancel_Click);
			// 
			// buttonOK
			// 
			buttonOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			buttonOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			buttonOK.Font = new System.Drawing.Font("メイリオ", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			buttonOK.Location = new System.Drawing.Point(306, 607);
			buttonOK.Name = "buttonOK";
			buttonOK.Size = new System.Drawing.Size(105, 29);
			buttonOK.TabIndex = 17;
			buttonOK.Text = "ＯＫ";
			buttonOK.UseVisualStyleBackColor = true;
			buttonOK.Click += new System.EventHandler(ButtonOK_Click);
			// 
			// tabControl
			// 
			tabProperties1.BackColor = System.Drawing.Color.FromArgb(48, 48, 48);
			borders1.Color = System.Drawing.Color.FromArgb(48, 48, 48);
			borders1.Width = 0F;
			tabProperties1.Border = borders1;
			tabProperties1.TextColor = System.Drawing.Color.White;
			tabControl.ActiveTabs = tabProperties1;
			tabControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			tabControl.BgColor = System.Drawing.Color.FromArgb(6, 6, 6);
			tabControl.Controls.Add(tabPageParkining);
			tabControl.Controls.Add(tabPageVideo);
			tabControl.Controls.Add(tabPagePicture);
			tabControl.Controls.Add(tabPageSystem);
			tabControl.Controls.Add(tabPageADAS);
			tabControl.Font = new System.Drawing.Font("メイリオ", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			tabControl.ItemSize = new System.Drawing.Size(103, 30);
			tabControl.Location = new System.Drawing.Point(0, 0);
			tabControl.Margin = new System.Windows.Forms.Padding(0);
			tabControl.Multiline = true;
			tabControl.Name = "tabControl";
			tabProperties2.BackColor = System.Drawing.Color.FromArgb(6, 6, 6);
			borders2.Color = System.Drawing.Color.Empty;
			borders2.Width = 1F;
			tabProperties2.Border = borders2;
			tabProperties2.TextColor = System.Drawing.Color.FromArgb(160, 160, 160);
			tabControl.NormalTabs = tabProperties2;
			tabControl.Padding = new System.Drawing.Point(0, 0);
			tabControl.SelectedIndex = 0;
			tabControl.Size = new System.Drawing.Size(527, 604);
			tabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			tabControl.TabIndex = 99;
			tabControl.TabSize = new System.Drawing.Size(103, 30);
			// 
			// tabPageParkining
			// 
			tabPageParkining.BackColor = System.Drawing.Color.FromArgb(48, 48, 48);
			tabPageParkining.Controls.Add(radioParkRecNotify);
			tabPageParkining.Controls.Add(barsParkRecSense);
			tabPageParkining.Controls.Add(radioParkRecEndTime);
			tabPageParkining.Controls.Add(radioParkRecTime);
			tabPageParkining.Controls.Add(radioParkRecStartTime);
			tabPageParkining.Controls.Add(radioParkRecOverWrite);
			tabPageParkining.Font = new System.Drawing.Font("メイリオ", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			tabPageParkining.Location = new System.Drawing.Point(4, 34);
			tabPageParkining.Name = "tabPageParkining";
			tabPageParkining.Padding = new System.Windows.Forms.Padding(3);
			tabPageParkining.Size = new System.Drawing.Size(519, 566);
			tabPageParkining.TabIndex = 1;
			tabPageParkining.Text = "PARKING";
			// 
			// radioParkRecNotify
			// 
			radioParkRecNotify.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			radioParkRecNotify.BackColor = System.Drawing.Color.FromArgb(48, 48, 48);
			radioParkRecNotify.ButtonString = new string[] { "OFF", "ON", "", "", "" };
			radioParkRecNotify.CheckedChanged = null;
			radioParkRecNotify.ChIndex = 1;
			radioParkRecNotify.Count = 2;
			radioParkRecNotify.ForeColor = System.Drawing.Color.White;
			radioParkRecNotify.InvalidToolTipText = null;
			radioParkRecNotify.LabelText = "Notify ParkRec ";
			radioParkRecNotify.Location = new System.Drawing.Point(20, 339);
			radioParkRecNotify.Margin = new System.Windows.Forms.Padding(6, 7, 6, 7);
			radioParkRecNotify.MouseEntered2Button = null;
			radioParkRecNotify.Name = "radioParkRecNotify";
			radioParkRecNotify.Size = new System.Drawing.Size(481, 54);
			radioParkRecNotify.TabIndex = 66;
			radioParkRecNotify.ToolTipString = null;
			// 
			// barsParkRecSense
			// 
			barsParkRecSense.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			barsParkRecSense.BackColor = System.Drawing.Color.FromArgb(48, 48, 48);
			barsParkRecSense.ForeColor = System.Drawing.Color.White;
			barsParkRecSense.LabelBottom = "3";
			barsParkRecSense.LabelLeft = "Low";
			barsParkRecSense.LabelRight = "High";
			barsParkRecSense.LabelText = "ParkRec Sensibility";
			barsParkRecSense.LabelType = Class_for_FormControl.Bars.LABELTYPE.ON_LRB;
			barsParkRecSense.Location = new System.Drawing.Point(20, 133);
			barsParkRecSense.Margin = new System.Windows.Forms.Padding(4);
			barsParkRecSense.Maximum = 4;
			barsParkRecSense.Minimum = 0;
			barsParkRecSense.Name = "barsParkRecSense";
			barsParkRecSense.Size = new System.Drawing.Size(481, 72);
			barsParkRecSense.TabIndex = 65;
			barsParkRecSense.ToolTipString = null;
			barsParkRecSense.Value = 2;
			barsParkRecSense.ValueChanged = null;
			// 
			// radioParkRecEndTime
			// 
			radioParkRecEndTime.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			radioParkRecEndTime.BackColor = System.Drawing.Color.FromArgb(48, 48, 48);
			radioParkRecEndTime.ButtonString = new string[] { "OFF", "Before 30 sec", "Before 1 min", "Before 3 min", "radio5" };
			radioParkRecEndTime.CheckedChanged = null;
			radioParkRecEndTime.ChIndex = 1;
			radioParkRecEndTime.Count = 4;
			radioParkRecEndTime.ForeColor = System.Drawing.Color.White;
			radioParkRecEndTime.InvalidToolTipText = null;
			radioParkRecEndTime.LabelText = "ParkRec End timing";
			radioParkRecEndTime.Location = new System.Drawing.Point(20, 274);
			radioParkRecEndTime.Margin = new System.Windows.Forms.Padding(4);
			radioParkRecEndTime.MouseEntered2Button = null;
			radioParkRecEndTime.Name = "radioParkRecEndTime";
			radioParkRecEndTime.Size = new System.Drawing.Size(481, 54);
			radioParkRecEndTime.TabIndex = 64;
			radioParkRecEndTime.ToolTipString = null;
			// 
			// radioParkRecTime
			// 
			radioParkRecTime.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			radioParkRecTime.BackColor = System.Drawing.Color.FromArgb(48, 48, 48);
			radioParkRecTime.ButtonString = new string[] { "OFF", "10sec", "20sec", "30sec", "radio5" };
			radioParkRecTime.CheckedChanged = null;
			radioParkRecTime.ChIndex = 2;
			radioParkRecTime.Count = 4;
			radioParkRecTime.ForeColor = System.Drawing.Color.White;
			radioParkRecTime.InvalidToolTipText = null;
			radioParkRecTime.LabelText = "ParkRec Time";
			radioParkRecTime.Location = new System.Drawing.Point(20, 10);
			radioParkRecTime.Margin = new System.Windows.Forms.Padding(4);
			radioParkRecTime.MouseEntered2Button = null;
			radioParkRecTime.Name = "radioParkRecTime";
			radioParkRecTime.Size = new System.Drawing.Size(481, 54);
			radioParkRecTime.TabIndex = 61;
			radioParkRecTime.ToolTipString = null;
			// 
			// radioParkRecStartTime
			// 
			radioParkRecStartTime.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			radioParkRecStartTime.BackColor = System.Drawing.Color.FromArgb(48, 48, 48);
			radioParkRecStartTime.ButtonString = new string[] { "OFF", "After 30 sec", "After 1 min", "After 3 min", "radio5" };
			radioParkRecStartTime.CheckedChanged = null;
			radioParkRecStartTime.ChIndex = 1;
			radioParkRecStartTime.Count = 4;
			radioParkRecStartTime.ForeColor = System.Drawing.Color.White;
			radioParkRecStartTime.InvalidToolTipText = null;
			radioParkRecStartTime.LabelText = "ParkRec Start timing";
			radioParkRecStartTime.Location = new System.Drawing.Point(20, 212);
			radioParkRecStartTime.Margin = new System.Windows.Forms.Padding(4);
			radioParkRecStartTime.MouseEntered2Button = null;
			radioParkRecStartTime.Name = "radioParkRecStartTime";
			radioParkRecStartTime.Size = new System.Drawing.Size(481, 54);
			radioParkRecStartTime.TabIndex = 63;
			radioParkRecStartTime.ToolTipString = null;
			// 
			// radioParkRecOverWrite
			// 
			radioParkRecOverWrite.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			radioParkRecOverWrite.BackColor = System.Drawing.Color.FromArgb(48, 48, 48);
			radioParkRecOverWrite.ButtonString = new string[] { "OFF", "ON", "radio3", "radio4", "radio5" };
			radioParkRecOverWrite.CheckedChanged = null;
			radioParkRecOverWrite.ChIndex = 1;
			radioParkRecOverWrite.Count = 2;
			radioParkRecOverWrite.ForeColor = System.Drawing.Color.White;
			radioParkRecOverWrite.InvalidToolTipText = null;
			radioParkRecOverWrite.LabelText = "ParkRec Overwrite";
			radioParkRecOverWrite.Location = new System.Drawing.Point(20, 72);
			radioParkRecOverWrite.Margin = new System.Windows.Forms.Padding(4);
			radioParkRecOverWrite.MouseEntered2Button = null;
			radioParkRecOverWrite.Name = "radioParkRecOverWrite";
			radioParkRecOverWrite.Size = new System.Drawing.Size(481, 54);
			radioParkRecOverWrite.TabIndex = 62;
			radioParkRecOverWrite.ToolTipString = null;
			// 
			// tabPageVideo
			// 
			tabPageVideo.BackColor = System.Drawing.Color.FromArgb(48, 48, 48);
			tabPageVideo.Controls.Add(barsEventRecSense);
			tabPageVideo.Controls.Add(radioAudioRec);
			tabPageVideo.Controls.Add(radioNormalRecTime);
			tabPageVideo.Controls.Add(radioManualRecTime);
			tabPageVideo.Controls.Add(radioEventRecTime);
			tabPageVideo.Controls.Add(radioManualOverWrite);
			tabPageVideo.Controls.Add(radioEventOverWrite);
			tabPageVideo.Controls.Add(radioVideoResolution);
			tabPageVideo.Controls.Add(radioHdrRec);
			tabPageVideo.Font = new System.Drawing.Font("メイリオ", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			tabPageVideo.ForeColor = System.Drawing.Color.White;
			tabPageVideo.Location = new System.Drawing.Point(4, 34);
			tabPageVideo.Name = "tabPageVideo";
			tabPageVideo.Padding = new System.Windows.Forms.Padding(3);
			tabPageVideo.Size = new System.Drawing.Size(519, 566);
			tabPageVideo.TabIndex = 0;
			tabPageVideo.Text = "VIDEO";
			// 
			// barsEventRecSense
			// 
			barsEventRecSense.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			barsEventRecSense.BackColor = System.Drawing.Color.FromArgb(48, 48, 48);
			barsEventRecSense.ForeColor = System.Drawing.Color.White;
			barsEventRecSense.LabelBottom = "3";
			barsEventRecSense.LabelLeft = "Low";
			barsEventRecSense.LabelRight = "High";
			barsEventRecSense.LabelText = "EventRecSense";
			barsEventRecSense.LabelType = Class_for_FormControl.Bars.LABELTYPE.ON_LRB;
			barsEventRecSense.Location = new System.Drawing.Point(20, 486);
			barsEventRecSense.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			barsEventRecSense.Maximum = 4;
			barsEventRecSense.Minimum = 0;
			barsEventRecSense.Name = "barsEventRecSense";
			barsEventRecSense.Size = new System.Drawing.Size(481, 72);
			barsEventRecSense.TabIndex = 72;
			barsEventRecSense.ToolTipString = null;
			barsEventRecSense.Value = 2;
			barsEventRecSense.ValueChanged = null;
			// 
			// radioAudioRec
			// 
			radioAudioRec.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			radioAudioRec.BackColor = System.Drawing.Color.FromArgb(48, 48, 48);
			radioAudioRec.ButtonString = new string[] { "OFF", "ON", "3min", "radio4", "radio5" };
			radioAudioRec.CheckedChanged = null;
			radioAudioRec.ChIndex = 1;
			radioAudioRec.Count = 2;
			radioAudioRec.ForeColor = System.Drawing.Color.White;
			radioAudioRec.InvalidToolTipText = null;
			radioAudioRec.LabelText = "Audio Rec";
			radioAudioRec.Location = new System.Drawing.Point(20, 10);
			radioAudioRec.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			radioAudioRec.MouseEntered2Button = null;
			radioAudioRec.Name = "radioAudioRec";
			radioAudioRec.Size = new System.Drawing.Size(481, 54);
			radioAudioRec.TabIndex = 71;
			radioAudioRec.ToolTipString = "ツールチップ";
			// 
			// radioNormalRecTime
			// 
			radioNormalRecTime.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			radioNormalRecTime.BackColor = System.Drawing.Color.FromArgb(48, 48, 48);
			radioNormalRecTime.ButtonString = new string[] { "1min", "2min", "3min", "radio4", "radio5" };
			radioNormalRecTime.CheckedChanged = null;
			radioNormalRecTime.ChIndex = -1;
			radioNormalRecTime.Count = 3;
			radioNormalRecTime.ForeColor = System.Drawing.Color.White;
			radioNormalRecTime.InvalidToolTipText = null;
			radioNormalRecTime.LabelText = "Normal Rec Time";
			radioNormalRecTime.Location = new System.Drawing.Point(20, 70);
			radioNormalRecTime.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			radioNormalRecTime.MouseEntered2Button = null;
			radioNormalRecTime.Name = "radioNormalRecTime";
			radioNormalRecTime.Size = new System.Drawing.Size(481, 54);
			radioNormalRecTime.TabIndex = 70;
			radioNormalRecTime.ToolTipString = "ツールチップ";
			// 
			// radioManualRecTime
			// 
			radioManualRecTime.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			radioManualRecTime.BackColor = System.Drawing.Color.FromArgb(48, 48, 48);
			radioManualRecTime.ButtonString = new string[] { "15sec", "30sec", "1min", "radio4", "radio5" };
			radioManualRecTime.CheckedChanged = null;
			radioManualRecTime.ChIndex = -1;
			radioManualRecTime.Count = 3;
			radioManualRecTime.ForeColor = System.Drawing.Color.White;
			radioManualRecTime.InvalidToolTipText = null;
			radioManualRecTime.LabelText = "Manual Rec Time";
			radioManualRecTime.Location = new System.Drawing.Point(20, 130);
			radioManualRecTime.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			radioManualRecTime.MouseEntered2Button = null;
			radioManualRecTime.Name = "radioManualRecTime";
			radioManualRecTime.Size = new System.Drawing.Size(481, 54);
			radioManualRecTime.TabIndex = 69;
			radioManualRecTime.ToolTipString = "ツールチップ";
			// 
			// radioEventRecTime
			// 
			radioEventRecTime.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			radioEventRecTime.BackColor = System.Drawing.Color.FromArgb(48, 48, 48);
			radioEventRecTime.ButtonString = new string[] { "15sec", "30sec", "1min", "radio4", "radio5" };
			radioEventRecTime.CheckedChanged = null;
			radioEventRecTime.ChIndex = -1;
			radioEventRecTime.Count = 3;
			radioEventRecTime.ForeColor = System.Drawing.Color.White;
			radioEventRecTime.InvalidToolTipText = null;
			radioEventRecTime.LabelText = "Event Rec Time";
			radioEventRecTime.Location = new System.Drawing.Point(20, 190);
			radioEventRecTime.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			radioEventRecTime.MouseEntered2Button = null;
			radioEventRecTime.Name = "radioEventRecTime";
			radioEventRecTime.Size = new System.Drawing.Size(481, 54);
			radioEventRecTime.TabIndex = 68;
			radioEventRecTime.ToolTipString = "ツールチップ";
			// 
			// radioManualOverWrite
			// 
			radioManualOverWrite.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			radioManualOverWrite.BackColor = System.Drawing.Color.FromArgb(48, 48, 48);
			radioManualOverWrite.ButtonString = new string[] { "OFF", "ON", "1280x720", "radio4", "radio5" };
			radioManualOverWrite.CheckedChanged = null;
			radioManualOverWrite.ChIndex = 1;
			radioManualOverWrite.Count = 2;
			radioManualOverWrite.ForeColor = System.Drawing.Color.White;
			radioManualOverWrite.InvalidToolTipText = null;
			radioManualOverWrite.LabelText = "Overwrite Manual";
			radioManualOverWrite.Location = new System.Drawing.Point(20, 250);
			radioManualOverWrite.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			radioManualOverWrite.MouseEntered2Button = null;
			radioManualOverWrite.Name = "radioManualOverWrite";
			radioManualOverWrite.Size = new System.Drawing.Size(481, 54);
			radioManualOverWrite.TabIndex = 67;
			radioManualOverWrite.ToolTipString = "ツールチップ";
			// 
			// radioEventOverWrite
			// 
			radioEventOverWrite.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			radioEventOverWrite.BackColor = System.Drawing.Color.FromArgb(48, 48, 48);
			radioEventOverWrite.ButtonString = new string[] { "OFF", "ON", "1280x720", "radio4", "radio5" };
			radioEventOverWrite.CheckedChanged = null;
			radioEventOverWrite.ChIndex = 1;
			radioEventOverWrite.Count = 2;
			radioEventOverWrite.ForeColor = System.Drawing.Color.White;
			radioEventOverWrite.InvalidToolTipText = null;
			radioEventOverWrite.LabelText = "Overwrite Event";
			radioEventOverWrite.Location = new System.Drawing.Point(20, 310);
			radioEventOverWrite.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			radioEventOverWrite.MouseEntered2Button = null;
			radioEventOverWrite.Name = "radioEventOverWrite";
			radioEventOverWrite.Size = new System.Drawing.Size(481, 54);
			radioEventOverWrite.TabIndex = 66;
			radioEventOverWrite.ToolTipString = "ツールチップ";
			// 
			// radioVideoResolution
			// 
			radioVideoResolution.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			radioVideoResolution.BackColor = System.Drawing.Color.FromArgb(48, 48, 48);
			radioVideoResolution.ButtonString = new string[] { "2340x1296", "1920x1080", "1280x720", "radio4", "radio5" };
			radioVideoResolution.CheckedChanged = null;
			radioVideoResolution.ChIndex = 1;
			radioVideoResolution.Count = 3;
			radioVideoResolution.ForeColor = System.Drawing.Color.White;
			radioVideoResolution.InvalidToolTipText = null;
			radioVideoResolution.LabelText = "Video Resolution";
			radioVideoResolution.Location = new System.Drawing.Point(20, 370);
			radioVideoResolution.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			radioVideoResolution.MouseEntered2Button = null;
			radioVideoResolution.Name = "radioVideoResolution";
			radioVideoResolution.Size = new System.Drawing.Size(481, 54);
			radioVideoResolution.TabIndex = 65;
			radioVideoResolution.ToolTipString = "ツールチップ";
			// 
			// radioHdrRec
			// 
			radioHdrRec.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			radioHdrRec.BackColor = System.Drawing.Color.FromArgb(48, 48, 48);
			radioHdrRec.ButtonString = new string[] { "OFF", "ON", "50pics", "radio4", "radio5" };
			radioHdrRec.CheckedChanged = null;
			radioHdrRec.ChIndex = 1;
			radioHdrRec.Count = 2;
			radioHdrRec.ForeColor = System.Drawing.Color.White;
			radioHdrRec.InvalidToolTipText = null;
			radioHdrRec.LabelText = "HDR Rec";
			radioHdrRec.Location = new System.Drawing.Point(20, 428);
			radioHdrRec.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			radioHdrRec.MouseEntered2Button = null;
			radioHdrRec.Name = "radioHdrRec";
			radioHdrRec.Size = new System.Drawing.Size(481, 54);
			radioHdrRec.TabIndex = 64;
			radioHdrRec.ToolTipString = "ツールチップ";
			// 
			// tabPagePicture
			// 
			tabPagePicture.BackColor = System.Drawing.Color.FromArgb(48, 48, 48);
			tabPagePicture.Controls.Add(radioPictureAutoRecPeriod);
			tabPagePicture.Controls.Add(radioPictureOverWrite);
			tabPagePicture.Controls.Add(radioPictureAutoRecCount);
			tabPagePicture.Location = new System.Drawing.Point(4, 94);
			tabPagePicture.Name = "tabPagePicture";
			tabPagePicture.Size = new System.Drawing.Size(192, 2);
			tabPagePicture.TabIndex = 3;
			tabPagePicture.Text = "PICTURE";
			// 
			// radioPictureAutoRecPeriod
			// 
			radioPictureAutoRecPeriod.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			radioPictureAutoRecPeriod.BackColor = System.Drawing.Color.FromArgb(48, 48, 48);
			radioPictureAutoRecPeriod.ButtonString = new string[] { "1min", "5min", "15min", "30min", "radio5" };
			radioPictureAutoRecPeriod.CheckedChanged = null;
			radioPictureAutoRecPeriod.ChIndex = 1;
			radioPictureAutoRecPeriod.Count = 4;
			radioPictureAutoRecPeriod.ForeColor = System.Drawing.Color.White;
			radioPictureAutoRecPeriod.InvalidToolTipText = null;
			radioPictureAutoRecPeriod.LabelText = "Auto Rec Period";
			radioPictureAutoRecPeriod.Location = new System.Drawing.Point(20, 10);
			radioPictureAutoRecPeriod.Margin = new System.Windows.Forms.Padding(4);
			radioPictureAutoRecPeriod.MouseEntered2Button = null;
			radioPictureAutoRecPeriod.Name = "radioPictureAutoRecPeriod";
			radioPictureAutoRecPeriod.Size = new System.Drawing.Size(481, 54);
			radioPictureAutoRecPeriod.TabIndex = 65;
			radioPictureAutoRecPeriod.ToolTipString = "ツールチップ";
			// 
			// radioPictureOverWrite
			// 
			radioPictureOverWrite.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			radioPictureOverWrite.BackColor = System.Drawing.Color.FromArgb(48, 48, 48);
			radioPictureOverWrite.ButtonString = new string[] { "OFF", "ON", "radio3", "radio4", "radio5" };
			radioPictureOverWrite.CheckedChanged = null;
			radioPictureOverWrite.ChIndex = 1;
			radioPictureOverWrite.Count = 2;
			radioPictureOverWrite.ForeColor = System.Drawing.Color.White;
			radioPictureOverWrite.InvalidToolTipText = null;
			radioPictureOverWrite.LabelText = "Picture Overwrite";
			radioPictureOverWrite.Location = new System.Drawing.Point(20, 359);
			radioPictureOverWrite.Margin = new System.Windows.Forms.Padding(4);
			radioPictureOverWrite.MouseEntered2Button = null;
			radioPictureOverWrite.Name = "radioPictureOverWrite";
			radioPictureOverWrite.Size = new System.Drawing.Size(481, 54);
			radioPictureOverWrite.TabIndex = 64;
			radioPictureOverWrite.ToolTipString = "ツールチップ";
			// 
			// radioPictureAutoRecCount
			// 
			radioPictureAutoRecCount.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			radioPictureAutoRecCount.BackColor = System.Drawing.Color.FromArgb(48, 48, 48);
			radioPictureAutoRecCount.ButtonString = new string[] { "10pics", "30pics", "50pics", "radio4", "radio5" };
			radioPictureAutoRecCount.CheckedChanged = null;
			radioPictureAutoRecCount.ChIndex = 1;
			radioPictureAutoRecCount.Count = 3;
			radioPictureAutoRecCount.ForeColor = System.Drawing.Color.White;
			radioPictureAutoRecCount.InvalidToolTipText = null;
			radioPictureAutoRecCount.LabelText = "Auto Rec Count";
			radioPictureAutoRecCount.Location = new System.Drawing.Point(20, 72);
			radioPictureAutoRecCount.Margin = new System.Windows.Forms.Padding(4);
			radioPictureAutoRecCount.MouseEntered2Button = null;
			radioPictureAutoRecCount.Name = "radioPictureAutoRecCount";
			radioPictureAutoRecCount.Size = new System.Drawing.Size(481, 54);
			radioPictureAutoRecCount.TabIndex = 63;
			radioPictureAutoRecCount.ToolTipString = "ツールチップ";
			// 
			// tabPageSystem
			// 
			tabPageSystem.BackColor = System.Drawing.Color.FromArgb(48, 48, 48);
			tabPageSystem.Controls.Add(barsPbVolume);
			tabPageSystem.Controls.Add(barsGuidanceVolume);
			tabPageSystem.Font = new System.Drawing.Font("メイリオ", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			tabPageSystem.Location = new System.Drawing.Point(4, 124);
			tabPageSystem.Name = "tabPageSystem";
			tabPageSystem.Size = new System.Drawing.Size(192, 0);
			tabPageSystem.TabIndex = 2;
			tabPageSystem.Text = "SYSTEM";
			// 
			// barsPbVolume
			// 
			barsPbVolume.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			barsPbVolume.BackColor = System.Drawing.Color.FromArgb(48, 48, 48);
			barsPbVolume.ForeColor = System.Drawing.Color.White;
			barsPbVolume.LabelBottom = "";
			barsPbVolume.LabelLeft = "3";
			barsPbVolume.LabelRight = "";
			barsPbVolume.LabelText = "PB volume";
			barsPbVolume.LabelType = Class_for_FormControl.Bars.LABELTYPE.ON_L;
			barsPbVolume.Location = new System.Drawing.Point(20, 80);
			barsPbVolume.Margin = new System.Windows.Forms.Padding(4);
			barsPbVolume.Maximum = 5;
			barsPbVolume.Minimum = 0;
			barsPbVolume.Name = "barsPbVolume";
			barsPbVolume.Size = new System.Drawing.Size(481, 62);
			barsPbVolume.TabIndex = 34;
			barsPbVolume.ToolTipString = null;
			barsPbVolume.Value = 3;
			barsPbVolume.ValueChanged = null;
			// 
			// barsGuidanceVolume
			// 
			barsGuidanceVolume.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			barsGuidanceVolume.BackColor = System.Drawing.Color.FromArgb(48, 48, 48);
			barsGuidanceVolume.ForeColor = System.Drawing.Color.White;
			barsGuidanceVolume.LabelBottom = "";
			barsGuidanceVolume.LabelLeft = "3";
			barsGuidanceVolume.LabelRight = "";
			barsGuidanceVolume.LabelText = "Voice guidance";
			barsGuidanceVolume.LabelType = Class_for_FormControl.Bars.LABELTYPE.ON_L;
			barsGuidanceVolume.Location = new System.Drawing.Point(20, 10);
			barsGuidanceVolume.Margin = new System.Windows.Forms.Padding(4);
			barsGuidanceVolume.Maximum = 5;
			barsGuidanceVolume.Minimum = 0;
			barsGuidanceVolume.Name = "barsGuidanceVolume";
			barsGuidanceVolume.Size = new System.Drawing.Size(481, 62);
			barsGuidanceVolume.TabIndex = 33;
			barsGuidanceVolume.ToolTipString = null;
			barsGuidanceVolume.Value = 3;
			barsGuidanceVolume.ValueChanged = null;
			// 
			// tabPageADAS
			// 
			tabPageADAS.BackColor = System.Drawing.Color.FromArgb(48, 48, 48);
			tabPageADAS.Controls.Add(bars0x96);
			tabPageADAS.Controls.Add(raios0x9F);
			tabPageADAS.Controls.Add(raios0x9E);
			tabPageADAS.Controls.Add(raios0x9D);
			tabPageADAS.Controls.Add(raios0x9C);
			tabPageADAS.Controls.Add(raios0x99);
			tabPageADAS.Controls.Add(raios0x9B);
			tabPageADAS.Controls.Add(raios0x9A);
			tabPageADAS.Controls.Add(raios0x98);
			tabPageADAS.Controls.Add(raios0x97);
			tabPageADAS.Controls.Add(raios0x95);
			tabPageADAS.Controls.Add(raios0x94);
			tabPageADAS.Controls.Add(raios0x93);
			tabPageADAS.Controls.Add(raios0x92);
			tabPageADAS.Controls.Add(raios0x91);
			tabPageADAS.Controls.Add(raios0x90);
			tabPageADAS.Location = new System.Drawing.Point(4, 34);
			tabPageADAS.Name = "tabPageADAS";
			tabPageADAS.Size = new System.Drawing.Size(519, 566);
			tabPageADAS.TabIndex = 4;
			tabPageADAS.Text = "ADAS";
			// 
			// bars0x96
			// 
			bars0x96.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			bars0x96.BackColor = System.Drawing.Color.FromArgb(48, 48, 48);
			bars0x96.ForeColor = System.Drawing.Color.White;
			bars0x96.LabelBottom = "";
			bars0x96.LabelLeft = "5";
			bars0x96.LabelRight = "";
			bars0x96.LabelText = "0x96";
			bars0x96.LabelType = Class_for_FormControl.Bars.LABELTYPE.ON_L;
			bars0x96.Location = new System.Drawing.Point(4, 329);
			bars0x96.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			bars0x96.Maximum = 18;
			bars0x96.Minimum = 5;
			bars0x96.Name = "bars0x96";
			bars0x96.Size = new System.Drawing.Size(510, 64);
			bars0x96.TabIndex = 16;
			bars0x96.ToolTipString = null;
			bars0x96.Value = 5;
			bars0x96.ValueChanged = null;
			// 
			// raios0x9F
			// 
			raios0x9F.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			raios0x9F.BackColor = System.Drawing.Color.FromArgb(48, 48, 48);
			raios0x9F.ButtonString = new string[] { "0", "1", "2", "radio4", "radio5" };
			raios0x9F.CheckedChanged = null;
			raios0x9F.ChIndex = 0;
			raios0x9F.Count = 3;
			raios0x9F.ForeColor = System.Drawing.Color.White;
			raios0x9F.InvalidToolTipText = null;
			raios0x9F.LabelText = "0x9F";
			raios0x9F.Location = new System.Drawing.Point(353, 507);
			raios0x9F.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			raios0x9F.MouseEntered2Button = null;
			raios0x9F.Name = "raios0x9F";
			raios0x9F.Size = new System.Drawing.Size(160, 50);
			raios0x9F.TabIndex = 15;
			raios0x9F.ToolTipString = null;
			// 
			// raios0x9E
			// 
			raios0x9E.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			raios0x9E.BackColor = System.Drawing.Color.FromArgb(48, 48, 48);
			raios0x9E.ButtonString = new string[] { "0", "1", "2", "radio4", "radio5" };
			raios0x9E.CheckedChanged = null;
			raios0x9E.ChIndex = 0;
			raios0x9E.Count = 3;
			raios0x9E.ForeColor = System.Drawing.Color.White;
			raios0x9E.InvalidToolTipText = null;
			raios0x9E.LabelText = "0x9E";
			raios0x9E.Location = new System.Drawing.Point(179, 507);
			raios0x9E.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			raios0x9E.MouseEntered2Button = null;
			raios0x9E.Name = "raios0x9E";
			raios0x9E.Size = new System.Drawing.Size(160, 50);
			raios0x9E.TabIndex = 14;
			raios0x9E.ToolTipString = null;
			// 
			// raios0x9D
			// 
			raios0x9D.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			raios0x9D.BackColor = System.Drawing.Color.FromArgb(48, 48, 48);
			raios0x9D.ButtonString = new string[] { "0", "1", "2", "radio4", "radio5" };
			raios0x9D.CheckedChanged = null;
			raios0x9D.ChIndex = 0;
			raios0x9D.Count = 3;
			raios0x9D.ForeColor = System.Drawing.Color.White;
			raios0x9D.InvalidToolTipText = null;
			raios0x9D.LabelText = "0x9D";
			raios0x9D.Location = new System.Drawing.Point(6, 507);
			raios0x9D.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			raios0x9D.MouseEntered2Button = null;
			raios0x9D.Name = "raios0x9D";
			raios0x9D.Size = new System.Drawing.Size(160, 50);
			raios0x9D.TabIndex = 13;
			raios0x9D.ToolTipString = null;
			// 
			// raios0x9C
			// 
			raios0x9C.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			raios0x9C.BackColor = System.Drawing.Color.FromArgb(48, 48, 48);
			raios0x9C.ButtonString = new string[] { "0", "1", "2", "radio4", "radio5" };
			raios0x9C.CheckedChanged = null;
			raios0x9C.ChIndex = 0;
			raios0x9C.Count = 3;
			raios0x9C.ForeColor = System.Drawing.Color.White;
			raios0x9C.InvalidToolTipText = null;
			raios0x9C.LabelText = "0x9C";
			raios0x9C.Location = new System.Drawing.Point(353, 457);
			raios0x9C.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			raios0x9C.MouseEntered2Button = null;
			raios0x9C.Name = "raios0x9C";
			raios0x9C.Size = new System.Drawing.Size(160, 50);
			raios0x9C.TabIndex = 12;
			raios0x9C.ToolTipString = null;
			// 
			// raios0x99
			// 
			raios0x99.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			raios0x99.BackColor = System.Drawing.Color.FromArgb(48, 48, 48);
			raios0x99.ButtonString = new string[] { "0", "1", "2", "radio4", "radio5" };
			raios0x99.CheckedChanged = null;
			raios0x99.ChIndex = 0;
			raios0x99.Count = 3;
			raios0x99.ForeColor = System.Drawing.Color.White;
			raios0x99.InvalidToolTipText = null;
			raios0x99.LabelText = "0x99";
			raios0x99.Location = new System.Drawing.Point(353, 407);
			raios0x99.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			raios0x99.MouseEntered2Button = null;
			raios0x99.Name = "raios0x99";
			raios0x99.Size = new System.Drawing.Size(160, 50);
			raios0x99.TabIndex = 11;
			raios0x99.ToolTipString = null;
			// 
			// raios0x9B
			// 
			raios0x9B.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			raios0x9B.BackColor = System.Drawing.Color.FromArgb(48, 48, 48);
			raios0x9B.ButtonString = new string[] { "0", "1", "2", "radio4", "radio5" };
			raios0x9B.CheckedChanged = null;
			raios0x9B.ChIndex = 0;
			raios0x9B.Count = 3;
			raios0x9B.ForeColor = System.Drawing.Color.White;
			raios0x9B.InvalidToolTipText = null;
			raios0x9B.LabelText = "0x9B";
			raios0x9B.Location = new System.Drawing.Point(179, 457);
			raios0x9B.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			raios0x9B.MouseEntered2Button = null;
			raios0x9B.Name = "raios0x9B";
			raios0x9B.Size = new System.Drawing.Size(160, 50);
			raios0x9B.TabIndex = 10;
			raios0x9B.ToolTipString = null;
			// 
			// raios0x9A
			// 
			raios0x9A.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			raios0x9A.BackColor = System.Drawing.Color.FromArgb(48, 48, 48);
			raios0x9A.ButtonString = new string[] { "0", "1", "2", "radio4", "radio5" };
			raios0x9A.CheckedChanged = null;
			raios0x9A.ChIndex = 0;
			raios0x9A.Count = 3;
			raios0x9A.ForeColor = System.Drawing.Color.White;
			raios0x9A.InvalidToolTipText = null;
			raios0x9A.LabelText = "0x9A";
			raios0x9A.Location = new System.Drawing.Point(6, 457);
			raios0x9A.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			raios0x9A.MouseEntered2Button = null;
			raios0x9A.Name = "raios0x9A";
			raios0x9A.Size = new System.Drawing.Size(160, 50);
			raios0x9A.TabIndex = 9;
			raios0x9A.ToolTipString = null;
			// 
			// raios0x98
			// 
			raios0x98.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			raios0x98.BackColor = System.Drawing.Color.FromArgb(48, 48, 48);
			raios0x98.ButtonString = new string[] { "0", "1", "2", "radio4", "radio5" };
			raios0x98.CheckedChanged = null;
			raios0x98.ChIndex = 0;
			raios0x98.Count = 3;
			raios0x98.ForeColor = System.Drawing.Color.White;
			raios0x98.InvalidToolTipText = null;
			raios0x98.LabelText = "0x98";
			raios0x98.Location = new System.Drawing.Point(179, 407);
			raios0x98.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			raios0x98.MouseEntered2Button = null;
			raios0x98.Name = "raios0x98";
			raios0x98.Size = new System.Drawing.Size(160, 50);
			raios0x98.TabIndex = 8;
			raios0x98.ToolTipString = null;
			// 
			// raios0x97
			// 
			raios0x97.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			raios0x97.BackColor = System.Drawing.Color.FromArgb(48, 48, 48);
			raios0x97.ButtonString = new string[] { "0", "1", "2", "radio4", "radio5" };
			raios0x97.CheckedChanged = null;
			raios0x97.ChIndex = 0;
			raios0x97.Count = 3;
			raios0x97.ForeColor = System.Drawing.Color.White;
			raios0x97.InvalidToolTipText = null;
			raios0x97.LabelText = "0x97";
			raios0x97.Location = new System.Drawing.Point(6, 407);
			raios0x97.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			raios0x97.MouseEntered2Button = null;
			raios0x97.Name = "raios0x97";
			raios0x97.Size = new System.Drawing.Size(160, 50);
			raios0x97.TabIndex = 7;
			raios0x97.ToolTipString = null;
			// 
			// raios0x95
			// 
			raios0x95.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			raios0x95.BackColor = System.Drawing.Color.FromArgb(48, 48, 48);
			raios0x95.ButtonString = new string[] { "0", "1", "2", "radio4", "radio5" };
			raios0x95.CheckedChanged = null;
			raios0x95.ChIndex = 0;
			raios0x95.Count = 3;
			raios0x95.ForeColor = System.Drawing.Color.White;
			raios0x95.InvalidToolTipText = null;
			raios0x95.LabelText = "0x95";
			raios0x95.Location = new System.Drawing.Point(3, 276);
			raios0x95.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			raios0x95.MouseEntered2Button = null;
			raios0x95.Name = "raios0x95";
			raios0x95.Size = new System.Drawing.Size(510, 51);
			raios0x95.TabIndex = 5;
			raios0x95.ToolTipString = null;
			// 
			// raios0x94
			// 
			raios0x94.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			raios0x94.BackColor = System.Drawing.Color.FromArgb(48, 48, 48);
			raios0x94.ButtonString = new string[] { "0", "1", "2", "radio4", "radio5" };
			raios0x94.CheckedChanged = null;
			raios0x94.ChIndex = 0;
			raios0x94.Count = 3;
			raios0x94.ForeColor = System.Drawing.Color.White;
			raios0x94.InvalidToolTipText = null;
			raios0x94.LabelText = "0x94";
			raios0x94.Location = new System.Drawing.Point(3, 221);
			raios0x94.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			raios0x94.MouseEntered2Button = null;
			raios0x94.Name = "raios0x94";
			raios0x94.Size = new System.Drawing.Size(510, 51);
			raios0x94.TabIndex = 4;
			raios0x94.ToolTipString = null;
			// 
			// raios0x93
			// 
			raios0x93.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			raios0x93.BackColor = System.Drawing.Color.FromArgb(48, 48, 48);
			raios0x93.ButtonString = new string[] { "0", "1", "2", "radio4", "radio5" };
			raios0x93.CheckedChanged = null;
			raios0x93.ChIndex = 0;
			raios0x93.Count = 3;
			raios0x93.ForeColor = System.Drawing.Color.White;
			raios0x93.InvalidToolTipText = null;
			raios0x93.LabelText = "0x93";
			raios0x93.Location = new System.Drawing.Point(3, 165);
			raios0x93.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			raios0x93.MouseEntered2Button = null;
			raios0x93.Name = "raios0x93";
			raios0x93.Size = new System.Drawing.Size(510, 52);
			raios0x93.TabIndex = 3;
			raios0x93.ToolTipString = null;
			// 
			// raios0x92
			// 
			raios0x92.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			raios0x92.BackColor = System.Drawing.Color.FromArgb(48, 48, 48);
			raios0x92.ButtonString = new string[] { "0", "1", "2", "radio4", "radio5" };
			raios0x92.CheckedChanged = null;
			raios0x92.ChIndex = 0;
			raios0x92.Count = 3;
			raios0x92.ForeColor = System.Drawing.Color.White;
			raios0x92.InvalidToolTipText = null;
			raios0x92.LabelText = "0x92";
			raios0x92.Location = new System.Drawing.Point(3, 110);
			raios0x92.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			raios0x92.MouseEntered2Button = null;
			raios0x92.Name = "raios0x92";
			raios0x92.Size = new System.Drawing.Size(510, 51);
			raios0x92.TabIndex = 2;
			raios0x92.ToolTipString = null;
			// 
			// raios0x91
			// 
			raios0x91.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			raios0x91.BackColor = System.Drawing.Color.FromArgb(48, 48, 48);
			raios0x91.ButtonString = new string[] { "0", "1", "2", "radio4", "radio5" };
			raios0x91.CheckedChanged = null;
			raios0x91.ChIndex = 0;
			raios0x91.Count = 3;
			raios0x91.ForeColor = System.Drawing.Color.White;
			raios0x91.InvalidToolTipText = null;
			raios0x91.LabelText = "0x91";
			raios0x91.Location = new System.Drawing.Point(3, 55);
			raios0x91.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			raios0x91.MouseEntered2Button = null;
			raios0x91.Name = "raios0x91";
			raios0x91.Size = new System.Drawing.Size(510, 51);
			raios0x91.TabIndex = 1;
			raios0x91.ToolTipString = null;
			// 
			// raios0x90
			// 
			raios0x90.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			raios0x90.BackColor = System.Drawing.Color.FromArgb(48, 48, 48);
			raios0x90.ButtonString = new string[] { "0", "1", "2", "radio4", "radio5" };
			raios0x90.CheckedChanged = null;
			raios0x90.ChIndex = 0;
			raios0x90.Count = 3;
			raios0x90.ForeColor = System.Drawing.Color.White;
			raios0x90.InvalidToolTipText = null;
			raios0x90.LabelText = "0x90";
			raios0x90.Location = new System.Drawing.Point(4, 0);
			raios0x90.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			raios0x90.MouseEntered2Button = null;
			raios0x90.Name = "raios0x90";
			raios0x90.Size = new System.Drawing.Size(510, 51);
			raios0x90.TabIndex = 0;
			raios0x90.ToolTipString = null;
			// 
			// SettingWindow
			// 
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
			ClientSize = new System.Drawing.Size(528, 643);
			Controls.Add(tabControl);
			Controls.Add(buttonCancel);
			Controls.Add(buttonOK);
			Font = new System.Drawing.Font("Meiryo UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			ForeColor = System.Drawing.Color.White;
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "SettingWindow";
			ShowIcon = false;
			ShowInTaskbar = false;
			Text = "Recorder setting";
			Load += new System.EventHandler(SettingWindow_Load);
			tabControl.ResumeLayout(false);
			tabPageParkining.ResumeLayout(false);
			tabPageVideo.ResumeLayout(false);
			tabPagePicture.ResumeLayout(false);
			tabPageSystem.ResumeLayout(false);
			tabPageADAS.ResumeLayout(false);
			ResumeLayout(false);

		}
		#endregion
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonOK;
		private OriginalTabControl tabControl;

		private System.Windows.Forms.TabPage tabPageParkining;
		private System.Windows.Forms.TabPage tabPageSystem;
		private System.Windows.Forms.TabPage tabPageVideo;
		private System.Windows.Forms.TabPage tabPagePicture;

		private Radios radioPictureAutoRecCount;
		private Radios radioPictureOverWrite;
		private Radios radioPictureAutoRecPeriod;
		private Radios radioHdrRec;
		private Radios radioVideoResolution;
		private Radios radioNormalRecTime;
		private Radios radioManualRecTime;
		private Radios radioEventRecTime;

		private Radios radioManualOverWrite;
		private Radios radioEventOverWrite;

		private Radios radioParkRecEndTime;
		private Radios radioParkRecStartTime;
		private Radios radioParkRecOverWrite;
		private Radios radioParkRecTime;

		private System.Windows.Forms.TabPage tabPageADAS;

		/// <summary>
		/// Controls on the ADAS page, named as they stand; LoadConfig and SaveConfig read none of
		/// them.
		/// </summary>
		private Radios raios0x92;
		private Radios raios0x91;
		private Radios raios0x90;
		private Radios raios0x9F;
		private Radios raios0x9E;
		private Radios raios0x9D;
		private Radios raios0x9C;
		private Radios raios0x99;
		private Radios raios0x9B;
		private Radios raios0x9A;
		private Radios raios0x98;
		private Radios raios0x97;
		private Radios raios0x95;
		private Radios raios0x94;
		private Radios raios0x93;
		private Bars bars0x96;

		private Radios radioAudioRec;
		private Bars barsPbVolume;
		private Bars barsGuidanceVolume;
		private Bars barsParkRecSense;
		private Bars barsEventRecSense;
		private Radios radioParkRecNotify;
		#endregion

		#region  ※安易に追加・変更してはダメな部分です※

		/// <summary>
		/// The file contents come from the hand-built byte layout in SaveSetting and LoadSetting.
		/// </summary>
		[DataContract]
		class SettingParam
		{
			#region ----- Enum -----
			/// <summary>
			/// HEADER_RESERVE and PARAMEND have no entry in paramDatas, so passing either to
			/// updateBytes or extractBytes would throw KeyNotFoundException.
			/// </summary>
			enum PARAM_ID
			{
				HEADER, MODEL, VERSION, CREATION_DATE,
				HEADER_RESERVE, CHECKSUM,
				PARKREC_TIME, PARKREC_OVERWRITE, PARKREC_SENSIBILITY, PARKREC_START, PARKREC_END, PARKREC_NOTIFY,
				AUDIO_RECORD, NORMAL_RECTIME, MANUAL_RECTIME, EVENT_RECTIME,
				MANUAL_OVERWRITE, EVENT_OVERWRITE, VIDEO_RESOLUTION, HDR_REC, EVENTREC_SENSIBILITY,
				PICTURE_AUTOREC_PERIOD, PICTURE_AUTOREC_COUNT, GUIDANCE_VOLUME, PLAYBACK_VOLUME,
				RECORDER_VERSION, RECORDER_DIAGNOSTIC,
				PARAMEND
			}


			#endregion
			#region ----- Member -----
			/// <summary>
			/// Written as 4 ASCII bytes at offset 0; LoadSetting compares them exactly.
			/// </summary>
			const string headerID = "SETD";

			/// <summary>
			/// Every offset plus length in paramDatas must stay within this size; the highest field
			/// used is the diagnostic block, which ends at byte 191.
			/// </summary>
			readonly int fileSize = 256;
			/// <summary>
			/// Stored as 2 bytes by BitConverter, in the machine's byte order (little-endian on x86
			/// and x64).
			/// </summary>
			readonly ushort modelID = 2;
			/// <summary>
			/// LoadSetting rejects a file whose version byte differs from this.
			/// </summary>
			readonly byte versionID = 0;
			/// <summary>
			/// Offset and byte count of one field in the file.
			/// </summary>
			private class PARAM            //これら関わる要素をクラス化
			{  //入力されたaddr_とlength_を引数に、同じ値を保持しておくクラス
				public PARAM(int addr_, int length_)
				{
					Addr = addr_;
					Length = length_;
				}
				public int Addr              //getter/setterを１回書くプロパティの省略記法
				{
					get; set;
				}
				public int Length            //getter/setterを１回書くプロパティの省略記法
				{
					get; set;
				}
			}

			/// <summary>
			/// Bytes not listed here (13 and 14, 25, 33, 37 to 127, 132 to 159, 192 to 255) stay
			/// zero on save and are ignored on load apart from the checksum. Zero bytes do not
			/// change an XOR, so these gaps do not alter the checksum.
			/// </summary>
			readonly Dictionary<PARAM_ID, PARAM> paramDatas = new Dictionary<PARAM_ID, PARAM>()
			{
				{PARAM_ID.HEADER, new PARAM(0, 4) },
				{PARAM_ID.MODEL, new PARAM(4, 2) },
				{PARAM_ID.VERSION, new PARAM(6, 1) },
				{PARAM_ID.CREATION_DATE, new PARAM(7, 6) },
				{PARAM_ID.CHECKSUM, new PARAM(15, 1) },


				{PARAM_ID.PARKREC_TIME, new PARAM(16, 1) },
				{PARAM_ID.PARKREC_OVERWRITE, new PARAM(17, 1) },
				{PARAM_ID.PARKREC_SENSIBILITY, new PARAM(18, 1) },
				{PARAM_ID.PARKREC_START, new PARAM(19, 1) },
				{PARAM_ID.PARKREC_END, new PARAM(20, 1) },
				//↓保存位置だけ変更してある
				{PARAM_ID.AUDIO_RECORD, new PARAM(21, 1) },

				//↓保存位置を変更した
				{PARAM_ID.EVENTREC_SENSIBILITY, new PARAM(22, 1) },
				{PARAM_ID.MANUAL_OVERWRITE, new PARAM(23, 1) },
				{PARAM_ID.EVENT_OVERWRITE, new PARAM(24, 1) },

				{PARAM_ID.GUIDANCE_VOLUME, new PARAM(26, 1) },
				{PARAM_ID.PLAYBACK_VOLUME, new PARAM(27, 1) },

				//↓保存位置を変更した
				{PARAM_ID.NORMAL_RECTIME, new PARAM(28, 1) },
				{PARAM_ID.MANUAL_RECTIME, new PARAM(29, 1) },
				{PARAM_ID.EVENT_RECTIME, new PARAM(30, 1) },
				{PARAM_ID.VIDEO_RESOLUTION, new PARAM(31, 1) },
				{PARAM_ID.HDR_REC, new PARAM(32, 1) },

				{PARAM_ID.PICTURE_AUTOREC_PERIOD, new PARAM(34, 1) },
				{PARAM_ID.PICTURE_AUTOREC_COUNT, new PARAM(35, 1) },
				{PARAM_ID.PARKREC_NOTIFY, new PARAM(36, 1) },

				{PARAM_ID.RECORDER_VERSION, new PARAM(128, 4) },
				{PARAM_ID.RECORDER_DIAGNOSTIC, new PARAM(160, 32) },
			};
			#endregion

			#region ----- Property -----
			/// <summary>
			/// Each int below is stored as one byte; SaveSetting casts it to byte, so a value of
			/// 300 would be written as 44.
			/// </summary>
			[DataMember]
			public int ParkRecTime { get; set; }
			[DataMember]
			public int ParkRecOverWrite { get; set; }
			[DataMember]
			public int ParkRecSense { get; set; }
			[DataMember]
			public int ParkRecStart { get; set; }
			[DataMember]
			public int ParkRecEnd { get; set; }
			[DataMember]
			public int ParkRecNotify { get; set; }
			//----- 以上が、追加 11/09 ここまで -----

			[DataMember]
			public int RecordAudio { get; set; }
			[DataMember]
			public int NormalRecTime { get; set; }
			[DataMember]
			public int ManualRecTime { get; set; }
			[DataMember]
			public int EventRecTime { get; set; }
			[DataMember]
			public int EventRecSense { get; set; }

			[DataMember]
			public int ManualOverWrite { get; set; }
			[DataMember]
			public int EventOverWrite { get; set; }
			[DataMember]
			public int VideoResolution { get; set; }
			[DataMember]
			public int HdrRec { get; set; }

			[DataMember]
			public int PictureAutoRecPeriod { get; set; }
			[DataMember]
			public int PictureAutoRecCount { get; set; }

			[DataMember]
			public int GuidanceVolume { get; set; }
			[DataMember]
			public int PlayVolume { get; set; }
			//+++++ 以上が、追加 11/12 ここまで +++++
			[DataMember]
			public string DrvVersion { get; set; }
			/// <summary>
			/// Always 32 bytes after a successful load.
			/// </summary>
			[DataMember]
			public byte[] Diagnoctic { get; set; }

			#endregion

			#region ----- Method -----
			/// <summary>
			/// Returns 0 after writing the whole buffer and -1 on any exception. FileMode.Create
			/// empties an existing file as soon as it is opened, before the buffer is filled.
			/// </summary>
			public int SaveSetting(string filePath_)
			{
				try
				{
					using (FileStream stream = new FileStream(filePath_, FileMode.Create, FileAccess.Write))
					using (BinaryWriter bin = new BinaryWriter(stream))
					{
						// A new array is zero-filled, which gives every unused offset its zero
						// value.
						byte[] dataBytes = new byte[fileSize];

						// Copies exactly Length bytes from the front of bs; bs must be at least
						// that long, and any extra bytes are not copied.
						Action<byte[], PARAM_ID> updateBytes = (bs, id) =>
						{
							var startAddr = paramDatas[id].Addr;
							var size = paramDatas[id].Length;
							Array.Copy(bs, 0, dataBytes, startAddr, size);
						};

						updateBytes(Encoding.ASCII.GetBytes(headerID), PARAM_ID.HEADER);
						updateBytes(BitConverter.GetBytes(modelID), PARAM_ID.MODEL);
						updateBytes(new byte[] { versionID }, PARAM_ID.VERSION);
						DateTime now = DateTime.Now;
						// Six single bytes of local time: the year as an offset from 2000, then
						// month, day, hour, minute and second.
						updateBytes(new byte[] { (byte)(now.Year - 2000), (byte)now.Month, (byte)now.Day,
												 (byte)now.Hour, (byte)now.Minute, (byte)now.Second}, PARAM_ID.CREATION_DATE);
						updateBytes(new byte[] { (byte)ParkRecTime }, PARAM_ID.PARKREC_TIME);
						updateBytes(new byte[] { (byte)ParkRecOverWrite }, PARAM_ID.PARKREC_OVERWRITE);
						updateBytes(new byte[] { (byte)ParkRecSense }, PARAM_ID.PARKREC_SENSIBILITY);
						updateBytes(new byte[] { (byte)ParkRecStart }, PARAM_ID.PARKREC_START);
						updateBytes(new byte[] { (byte)ParkRecEnd }, PARAM_ID.PARKREC_END);
						updateBytes(new byte[] { (byte)ParkRecNotify }, PARAM_ID.PARKREC_NOTIFY);


						updateBytes(new byte[] { (byte)RecordAudio }, PARAM_ID.AUDIO_RECORD);
						updateBytes(new byte[] { (byte)NormalRecTime }, PARAM_ID.NORMAL_RECTIME);
						updateBytes(new byte[] { (byte)ManualRecTime }, PARAM_ID.MANUAL_RECTIME);
						updateBytes(new byte[] { (byte)EventRecTime }, PARAM_ID.EVENT_RECTIME);

						updateBytes(new byte[] { (byte)ManualOverWrite }, PARAM_ID.MANUAL_OVERWRITE);
						updateBytes(new byte[] { (byte)EventOverWrite }, PARAM_ID.EVENT_OVERWRITE);
						updateBytes(new byte[] { (byte)VideoResolution }, PARAM_ID.VIDEO_RESOLUTION);
						updateBytes(new byte[] { (byte)HdrRec }, PARAM_ID.HDR_REC);
						updateBytes(new byte[] { (byte)EventRecSense }, PARAM_ID.EVENTREC_SENSIBILITY);

						updateBytes(new byte[] { (byte)PictureAutoRecPeriod }, PARAM_ID.PICTURE_AUTOREC_PERIOD);
						updateBytes(new byte[] { (byte)PictureAutoRecCount }, PARAM_ID.PICTURE_AUTOREC_COUNT);

						updateBytes(new byte[] { (byte)GuidanceVolume }, PARAM_ID.GUIDANCE_VOLUME);
						updateBytes(new byte[] { (byte)PlayVolume }, PARAM_ID.PLAYBACK_VOLUME);



						// ドライブ、バージョン、不具合情報は最新の情報を使用
						byte[] drvVerInfo = Enumerable.Repeat((byte)0x00,
							paramDatas[PARAM_ID.RECORDER_VERSION].Length)
							.ToArray();
						// A null or empty version leaves all 4 bytes zero; a shorter one is
						// zero-padded, and one longer than 4 bytes makes Array.Copy throw, so the
						// save returns -1.
						if (!string.IsNullOrEmpty(DrvVersion))
						{
							var verBytes = Encoding.ASCII.GetBytes(DrvVersion);
							Array.Copy(verBytes, drvVerInfo, verBytes.Length);
						}
						updateBytes(drvVerInfo, PARAM_ID.RECORDER_VERSION);

						byte[] drvDiagnoseInfo = Enumerable.Repeat((byte)0x00,
							paramDatas[PARAM_ID.RECORDER_DIAGNOSTIC].Length)
							.ToArray();
						// Shorter data is zero-padded to 32 bytes; more than 32 bytes throws and
						// the save returns -1.
						if (Diagnoctic != null)
						{
							Array.Copy(Diagnoctic, 0, drvDiagnoseInfo, 0, Diagnoctic.Length);
						}
						updateBytes(drvDiagnoseInfo, PARAM_ID.RECORDER_DIAGNOSTIC);


						// XOR of every byte after the checksum offset, from 16 up to 255; bytes 0
						// to 14 are excluded. It has to run after all fields are written. Example:
						// if only bytes 16 and 17 were nonzero, with values 1 and 3, the checksum
						// would be 1 ^ 3 = 2.
						byte checksum = 0x00;
						for (int addr = paramDatas[PARAM_ID.CHECKSUM].Addr + 1;
							addr < fileSize; addr++)
						{
							checksum ^= dataBytes[addr];
						}
						updateBytes(new byte[] { checksum }, PARAM_ID.CHECKSUM);

						// Writes exactly fileSize bytes in one call.
						bin.Write(dataBytes);
					}
				}
				catch
				{
					return -1;
				}
				return 0;
			}
			/// <summary>
			/// Returns 0 and fills the properties, or -1 on any exception or failed check; the file
			/// length is not compared with fileSize.
			/// </summary>
			public int LoadSetting(string filePath_)
			{
				try
				{
					using (FileStream stream = File.OpenRead(filePath_))
					using (MemoryStream mem = new MemoryStream())
					{
						// The buffer matches the actual file length, so a file shorter than an
						// offset that is read makes Array.Copy throw and the load returns -1.
						var dataBytes = new byte[stream.Length];
						stream.Read(dataBytes, 0, dataBytes.Length);

						// Returns a new array of exactly Length bytes taken from the field's
						// offset.
						Func<PARAM_ID, byte[]> extractBytes = (id) =>
						{
							var startAddr = paramDatas[id].Addr;
							var size = paramDatas[id].Length;
							var ret = new byte[size];
							Array.Copy(dataBytes, startAddr, ret, 0, size);
							return ret;
						};

						// ヘッダー情報チェック
						if (Encoding.ASCII.GetString(extractBytes(PARAM_ID.HEADER)) != headerID) return -1;
						// Reads the model from 2 bytes in the same byte order SaveSetting used to
						// write it.
						if (BitConverter.ToUInt16(extractBytes(PARAM_ID.MODEL), 0) != modelID) return -1;
						if (extractBytes(PARAM_ID.VERSION)[0] != versionID) return -1;

						// チェックサム取得
						var storedChecksum = extractBytes(PARAM_ID.CHECKSUM)[0];
						// チェックサム計算
						byte checksum = 0x00;
						// Same XOR as SaveSetting, but it runs to the end of the actual file, so
						// any bytes after offset 255 also enter the sum.
						for (int addr = paramDatas[PARAM_ID.CHECKSUM].Addr + 1;
							addr < dataBytes.Length; addr++)
						{
							checksum ^= dataBytes[addr];
						}
						// チェックサム比較
						if (checksum != storedChecksum) return -1;

						// The properties are assigned only after every check has passed, so a
						// rejected file leaves all of them untouched.
						ParkRecTime = extractBytes(PARAM_ID.PARKREC_TIME)[0];
						ParkRecOverWrite = extractBytes(PARAM_ID.PARKREC_OVERWRITE)[0];
						ParkRecSense = extractBytes(PARAM_ID.PARKREC_SENSIBILITY)[0];
						ParkRecStart = extractBytes(PARAM_ID.PARKREC_START)[0];
						ParkRecEnd = extractBytes(PARAM_ID.PARKREC_END)[0];
						ParkRecNotify = extractBytes(PARAM_ID.PARKREC_NOTIFY)[0];
						//----- 以上が、追加 11/09 ここまで -----

						RecordAudio = extractBytes(PARAM_ID.AUDIO_RECORD)[0];
						NormalRecTime = extractBytes(PARAM_ID.NORMAL_RECTIME)[0];
						ManualRecTime = extractBytes(PARAM_ID.MANUAL_RECTIME)[0];
						EventRecTime = extractBytes(PARAM_ID.EVENT_RECTIME)[0];

						ManualOverWrite = extractBytes(PARAM_ID.MANUAL_OVERWRITE)[0];
						EventOverWrite = extractBytes(PARAM_ID.EVENT_OVERWRITE)[0];
						VideoResolution = extractBytes(PARAM_ID.VIDEO_RESOLUTION)[0];
						HdrRec = extractBytes(PARAM_ID.HDR_REC)[0];
						EventRecSense = extractBytes(PARAM_ID.EVENTREC_SENSIBILITY)[0];

						PictureAutoRecPeriod = extractBytes(PARAM_ID.PICTURE_AUTOREC_PERIOD)[0];
						PictureAutoRecCount = extractBytes(PARAM_ID.PICTURE_AUTOREC_COUNT)[0];

						GuidanceVolume = extractBytes(PARAM_ID.GUIDANCE_VOLUME)[0];
						PlayVolume = extractBytes(PARAM_ID.PLAYBACK_VOLUME)[0];
						//+++++ 以上が、追加 11/12 ここまで +++++
						Diagnoctic = extractBytes(PARAM_ID.RECORDER_DIAGNOSTIC);
						// Every NUL character is removed, so the zero padding disappears; an
						// all-zero field gives an empty string, which SaveSetting writes back as
						// zeros.
						DrvVersion = Encoding.ASCII.GetString(extractBytes(PARAM_ID.RECORDER_VERSION))
							.Replace("\0", string.Empty);
					}
				}
				catch
				{
					return -1;
				}
				return 0;
			}
			#endregion
		}
		#endregion
	}
}
