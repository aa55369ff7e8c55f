/*
 * Handles the main form's UI events and playback commands. Transport buttons check
 * picWindow.Visible first: while a still picture is shown they hide it or step through the picture
 * list, otherwise they drive the VideoPlayer. The track bar value is in milliseconds; on each
 * change it is turned into indexes into locationData and chartData through GetCEDInterval, which
 * recentre the map and move the chart cursor, labels, speed meter and scope. CaptureImage pauses
 * playback, scales the current frame, adds EXIF date, GPS, speed and direction tags and saves it.
 * Player events refresh labels, play-button images and per-file chart data, and a 200 ms timer
 * keeps the track bar in step with playback.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using MPlayer_FormVer.ChildForms;
using MPlayer_FormVer.DataClass;
using MPlayer_FormVer.Properties;
using DsPlayer;

namespace MPlayer_FormVer
{

	partial class MainForm : Form, IMessageFilter
	{
		#region Event Handler
		/// <summary>
		/// Runs once per close: it trims the thumbnail cache, writes the settings, disposes owned
		/// forms and then calls Application.Exit.
		/// </summary>
		private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (e.CloseReason == CloseReason.ApplicationExitCall) return; // 下の Application.Exit からの再入 (Mono は再入を止めない)
			DeleteExtraThumbs();

			new XmlParser().WriteXml(Settings);

			// OwnedForms returns a copy of the array, so removing forms inside this loop does not
			// disturb it.
			foreach (Form f in this.OwnedForms)
			{
				this.RemoveOwnedForm(f);
				f.Dispose();
			}

			Application.Exit();
		}

		/// <summary>
		/// Keeps no more than Settings.MaxThumbCache .jpg files in the thumbs folder by deleting
		/// the oldest by creation time. For example, 105 files with a limit of 100 loses the five
		/// oldest.
		/// </summary>
		private void DeleteExtraThumbs()
		{
			string thumbsPath = Path.Combine(AppFilesPath, "thumbs");
			if (!Directory.Exists(thumbsPath)) return;

			DirectoryInfo di = new DirectoryInfo(thumbsPath);
			List<FileInfo> files = di.GetFiles("*.jpg").ToList();
			if (files.Count <= Settings.MaxThumbCache) return;

			files.Sort((a, b) => a.CreationTime.CompareTo(b.CreationTime));

			while (files.Count() > Settings.MaxThumbCache)
			{
				string deleteTarget = files.First().FullName;
				try
				{
					// The entry leaves the list before the delete is tried, so a file that cannot
					// be deleted is logged and skipped, and the loop still ends.
					files.Remove(files.First());
					File.Delete(deleteTarget);
				}
				catch
				{
					Log.Write(deleteTarget + "の削除失敗");
				}
			}
		}

		/// <summary>
		/// Stop hides a visible picture; otherwise it stops the player.
		/// </summary>
		private void Button_Stop_Click(object sender, EventArgs e)
		{
			if (picWindow.Visible)
			{
				picWindow.Visible = false;
			}
			else
			{
				player.Stop();
			}
		}

		/// <summary>
		/// While a picture is shown, steps to the picture at the current index minus one; the
		/// bounds are left to PlayItem. Otherwise the player moves to its previous item.
		/// </summary>
		private void Button_Prev_Click(object sender, EventArgs e)
		{
			if (picWindow.Visible)
			{
				int index = playlistWindow.GetCurrentIndex(PlayListWindow.PLAY_TARGET.PICTURE);
				playlistWindow.PlayItem(index - 1, PlayListWindow.PLAY_TARGET.PICTURE);
			}
			else
			{
				PlayPrev();
			}
		}

		private void Button_Next_Click(object sender, EventArgs e)
		{
			if (picWindow.Visible)
			{
				int index = playlistWindow.GetCurrentIndex(PlayListWindow.PLAY_TARGET.PICTURE);
				playlistWindow.PlayItem(index + 1, PlayListWindow.PLAY_TARGET.PICTURE);
			}
			else
			{
				PlayNext();
			}
		}

		/// <summary>
		/// Play/pause does nothing while a picture is shown.
		/// </summary>
		private void Button_Play_Click(object sender, EventArgs e)
		{
			if (picWindow.Visible) return;

			TogglePlayPause(player.PlayState);
		}

		private void Button_Capt_Click(object sender, EventArgs e)
		{
			CaptureImage();
		}

		private void Button_Vol_Click(object sender, EventArgs e)
		{
			ShowHideVolumeControl();
		}

		/// <summary>
		/// Each click doubles the rate and wraps to 0.5 once it has reached 8: 1, 2, 4, 8, 0.5, 1.
		/// </summary>
		private void ButtonSpeed_Click(object sender, EventArgs e)
		{
			playbackSpeed = player.Rate = ((playbackSpeed >= 8) ? 0.5 : playbackSpeed * 2);
		}

		private void ButtonBwd_Click(object sender, EventArgs e)
		{
			if (picWindow.Visible) return;

			player.Bwd();
		}
		private void ButtonFwd_Click(object sender, EventArgs e)
		{
			if (picWindow.Visible) return;

			player.Fwd();
		}

		/// <summary>
		/// Toggles a 40×120 volume form. It is centred above the volume button: its left edge is
		/// the button's screen X plus (button width − 40) / 2 and its top sits 120 px above the
		/// button.
		/// </summary>
		private void ShowHideVolumeControl()
		{
			if (vCtrl == null || vCtrl.IsDisposed)
			{
				Size size = new Size(40, 120);
				vCtrl = new VolumeCtrl();
				vCtrl.StartPosition = FormStartPosition.Manual;
				this.AddOwnedForm(vCtrl);

				Point pos = button_Vol.PointToScreen(new Point(0, 0));
				vCtrl.SetDesktopLocation(pos.X + (button_Vol.Width - size.Width) / 2, pos.Y - size.Height);
				vCtrl.Show();
				vCtrl.Size = size;

			}
			else
			{
				this.RemoveOwnedForm(vCtrl);
				vCtrl.Close();

			}
		}

		/// <summary>
		/// STOP and PAUSE start playback, PLAY pauses, and any other state is left alone. The live
		/// player.PlayState decides the case.
		/// </summary>
		private void TogglePlayPause(VideoPlayer.PLAYSTATE playState_)
		{
			switch (player.PlayState)
			{
			case VideoPlayer.PLAYSTATE.STOP:
			case VideoPlayer.PLAYSTATE.PAUSE:
				player.Play();
				break;
			case VideoPlayer.PLAYSTATE.PLAY:
				player.Pause();
				break;
			default:
				break;
			}
		}

		private void PauseWithStep()
		{
			player.Pause();
			player.Fwd();
		}

		/// <summary>
		/// Picks the pressed image by speed band: below 0.5 is 1/4, [0.5,1) is 1/2, [1,2) is 1×,
		/// [2,4) is 2×, [4,8) is 4×, and 8 or more is 8×.
		/// </summary>
		private void ButtonSpeed_MouseDown(object sender, MouseEventArgs e)
		{
			if (playbackSpeed < 0.5)
				buttonSpeed.PressedBackGroundImage = buttonSpeed.BackgroundImage = Resources.bt_X1_4_press;
			else if (playbackSpeed < 1)
				buttonSpeed.PressedBackGroundImage = buttonSpeed.BackgroundImage = Resources.bt_X1_2_press;
			else if (playbackSpeed < 2)
				buttonSpeed.PressedBackGroundImage = buttonSpeed.BackgroundImage = Resources.bt_X1_press;
			else if (playbackSpeed < 4)
				buttonSpeed.PressedBackGroundImage = buttonSpeed.BackgroundImage = Resources.bt_X2_press;
			else if (playbackSpeed < 8)
				buttonSpeed.PressedBackGroundImage = buttonSpeed.BackgroundImage = Resources.bt_X4_press;
			else
				buttonSpeed.PressedBackGroundImage = buttonSpeed.BackgroundImage = Resources.bt_X8_press;
		}

		/// <summary>
		/// A button raises MouseDown, then Click, then MouseUp, so this runs after
		/// ButtonSpeed_Click has changed playbackSpeed and shows the image for the new speed.
		/// </summary>
		private void ButtonSpeed_MouseUp(object sender, MouseEventArgs e)
		{
			if (playbackSpeed < 0.5)
				buttonSpeed.NormalBackGroundImage = buttonSpeed.BackgroundImage = Resources.bt_X1_4;
			else if (playbackSpeed < 1)
				buttonSpeed.NormalBackGroundImage = buttonSpeed.BackgroundImage = Resources.bt_X1_2;
			else if (playbackSpeed < 2)
				buttonSpeed.NormalBackGroundImage = buttonSpeed.BackgroundImage = Resources.bt_X1;
			else if (playbackSpeed < 4)
				buttonSpeed.NormalBackGroundImage = buttonSpeed.BackgroundImage = Resources.bt_X2;
			else if (playbackSpeed < 8)
				buttonSpeed.NormalBackGroundImage = buttonSpeed.BackgroundImage = Resources.bt_X4;
			else
				buttonSpeed.NormalBackGroundImage = buttonSpeed.BackgroundImage = Resources.bt_X8;
		}

		/// <summary>
		/// The track bar value is in milliseconds, and dividing it by GetCEDInterval gives a sample
		/// index. Example: 60 s of media with 600 location samples gives min(100, 60000/600) = 100
		/// ms, so a value of 12,345 maps to index 123.
		/// </summary>
		private void TrackBar_ValueChanged(object sender, EventArgs e)
		{
			if (picWindow.Visible) return;

			GetMediaLength();

			int indexLocation = 0;
			if (mapWindow != null && !mapWindow.IsDisposed)
			{
				if (locationData.Count() > 0)
				{
					try
					{
						// Any exception during the division or cast resets the index to 0.
						indexLocation = (int)(trackBarPlayPosition.Value / GetCEDInterval(mediaLength, locationData.Count()));
					}
					catch
					{
						indexLocation = 0;
					}
				}
				// An index past the end of the data leaves the map centre unchanged.
				if (locationData.Count() > indexLocation && indexLocation >= 0)
				{
					Maps.SetMapCenter(locationData[indexLocation], mapWindow.Browser);
				}
			}

			int indexChart = 0;
			if (chartData.Count() > 0)
			{
				try
				{
					indexChart = (int)(trackBarPlayPosition.Value / GetCEDInterval(mediaLength, chartData.Count()));
				}
				catch
				{
					indexChart = 0;
				}
			}
			if (chartData.Count() > indexChart && indexChart >= 0)
			{
				lineOnChart.Visible = true;
				// The cursor goes to X value index + 1, the same mapping MoveLineOnChartPosition
				// and DrawChart use.
				lineOnChart.Left = (int)chartAccel.ChartAreas[0].AxisX.ValueToPixelPosition(indexChart + 1);
				SetLabelInfo(chartData[indexChart]);
				if (panelSpeedMeter.Visible)
					DrawSpeedMeter(chartData[indexChart].Speed);
				if (panelScope.Visible)
					DrawScope(indexChart);
			}
			else
			{
				// The cursor is hidden when no chart sample matches the position.
				lineOnChart.Visible = false;
			}
		}

		/// <summary>
		/// Jumps the thumb straight to the clicked point. trackBarIsAuto is cleared so the timer
		/// does not overwrite the value while the button is held. With a 12 px margin each side, a
		/// 449 px bar and Maximum 60000, a click at x = 224 gives 212 × (60000/425) ≈ 29929,
		/// clamped to Minimum..Maximum.
		/// </summary>
		private void TrackBar_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right) return;

			trackBarIsAuto = false;
			int margin = 12;
			int x = e.X - margin;
			int barWidth = trackBarPlayPosition.Width - margin * 2;
			double valuePerPixel = (double)trackBarPlayPosition.Maximum / barWidth;
			int value = (int)(x * valuePerPixel);
			value = Math.Min(value, trackBarPlayPosition.Maximum);
			value = Math.Max(value, trackBarPlayPosition.Minimum);
			trackBarPlayPosition.Value = value;
		}

		/// <summary>
		/// Releasing the button resumes timer updates and seeks the player to the value converted
		/// from milliseconds to seconds.
		/// </summary>
		private void TrackBar_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right) return;

			trackBarIsAuto = true;
			player.PlayPosition = trackBarPlayPosition.Value / 1000d;
		}

		/// <summary>
		/// Only file drops are accepted; any other data shows the no-drop cursor.
		/// </summary>
		private void Panel_DragEnter(object sender, DragEventArgs e)
		{
			e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
		}

		/// <summary>
		/// Only the first dropped path is used, and a folder named DCIM is replaced by its parent
		/// before the playlist is rebuilt.
		/// </summary>
		private void Panel_DragDrop(object sender, DragEventArgs e)
		{
			string[] files = (string[])e.Data.GetData(DataFormats.FileDrop, false);
			if (files.Count() == 0) return;

			if (Path.GetFileName(files[0]) == "DCIM")
				files[0] = Path.GetDirectoryName(files[0]);

			RefreshPlayList(files[0]);
		}

		private void MainForm_Move_or_Resize(object sender, EventArgs e)
		{
			if (player != null)
				player.Refresh();
		}

		private void Panel_LeftRegion_Resize(object sender, EventArgs e)
		{
		}

		private void Panel_MediaPlayer_SizeChanged(object sender, EventArgs e)
		{
		}

		private void TabControl_SelectedChanged(object sender, EventArgs e)
		{
		}

		private void TabDoubleClicked(object sender, EventArgs e)
		{
		}

		private void MediaErrorOccured(object sender, EventArgs e)
		{
		}
		#endregion Event Handler

		#region Functions for Media Control

		public System.Windows.Forms.Panel Panel_mediaPlayer { get { return panel_MediaPlayer; } }

		/// <summary>
		/// The volume is also stored in settings, so it is saved with them when the form closes.
		/// </summary>
		public void SetMediaPlayerVolume(int volume)
		{
			player.Volume = volume;
			settings.Volume = volume;
		}

		public int GetMediaPlayerVolume()
		{
			return (int)player.Volume;
		}

		/// <summary>
		/// One zoom factor is shared by the player, the picture window and the multiply field, and
		/// both views redraw with it.
		/// </summary>
		public void SetMediaPlayerMultiply(int multi)
		{
			player.Multi = picWindow.Multi = multiply = multi;
			player.SetDrawPosition();
			picWindow.SetDrawPosition();
		}

		/// <summary>
		/// Clamps the centre so the zoomed view stays inside the frame: with multiply 2 each rate
		/// is held to [0.25, 0.75], and with 1 only 0.5 remains.
		/// </summary>
		public void SetMediaPlayerViewPoint(double rateX, double rateY, int interval = 1)
		{
			double rateXs = DataTrans.UlBound(rateX, 0.5 / multiply, 1 - 0.5 / multiply);
			double rateYs = DataTrans.UlBound(rateY, 0.5 / multiply, 1 - 0.5 / multiply);
			player.CenterRateX = picWindow.CenterRateX = centerRateX = rateXs;
			player.CenterRateY = picWindow.CenterRateY = centerRateY = rateYs;
			player.SetDrawPosition();
			picWindow.SetDrawPosition();
		}

		public void ResetMediaPlayerViewPoint()
		{
			ChangeScreenSetting(PosALLMenuItem);
		}

		#endregion Functions for Media Control

		#region Functions for Menu Control

		private enum ScreenState
		{
			ALL = 0,
			TL,
			TR,
			BL,
			BR,
			MANUAL,
		}

		/// <summary>
		/// PlayNext and PlayPrev return true in every case.
		/// </summary>
		bool PlayNext()
		{
			player.Next();
			return true;
		}

		bool PlayPrev()
		{
			player.Prev();
			return true;
		}

		delegate void D_UpdateMediaPlayer(int interval);

		/// <summary>
		/// sender must be a ToolStripMenuItem. The item whose Name matches it gets its on icon and
		/// sets screenState, the others get their off icons, and the chosen state is then applied.
		/// </summary>
		void ChangeScreenSetting(object sender)
		{
			Action<ToolStripMenuItem, ScreenState, Image, Image> UpdateScreenOfMenu = (ToolStripMenuItem menu, ScreenState ss, Image onIcon, Image offIcon) =>
			{
				if (menu.Name == ((ToolStripMenuItem)sender).Name)
				{
					menu.Image = onIcon;
					screenState = ss;
				}
				else
				{
					menu.Image = offIcon;
				}
			};
			UpdateScreenOfMenu(PosALLMenuItem, ScreenState.ALL, Resources.Position_ALL_on, Resources.Position_ALL_off);
			UpdateScreenOfMenu(PosTLMenuItem, ScreenState.TL, Resources.Position_TL_on, Resources.Position_TL_off);
			UpdateScreenOfMenu(PosTRMenuItem, ScreenState.TR, Resources.Position_TR_on, Resources.Position_TR_off);
			UpdateScreenOfMenu(PosBLMenuItem, ScreenState.BL, Resources.Position_BL_on, Resources.Position_BL_off);
			UpdateScreenOfMenu(PosBRMenuItem, ScreenState.BR, Resources.Position_BR_on, Resources.Position_BR_off);
			UpdateScreenOfMenu(PosManualMenuItem, ScreenState.MANUAL, Resources.Position_Manual_on, Resources.Position_Manual_off);

			ApplyScreenPosition();
		}

		/// <summary>
		/// The quadrant modes zoom 2× on one quarter, for example TL centres at (0.25, 0.25) and BR
		/// at (0.75, 0.75). MANUAL reapplies the stored zoom and centre.
		/// </summary>
		void ApplyScreenPosition()
		{
			switch (screenState)
			{
			case ScreenState.ALL:
				SetMediaPlayerMultiply(1);
				SetMediaPlayerViewPoint(0.5, 0.5, 50);
				break;
			case ScreenState.TL:
				SetMediaPlayerMultiply(2);
				SetMediaPlayerViewPoint(0.25, 0.25, 50);
				break;
			case ScreenState.TR:
				SetMediaPlayerMultiply(2);
				SetMediaPlayerViewPoint(0.75, 0.25, 50);
				break;
			case ScreenState.BL:
				SetMediaPlayerMultiply(2);
				SetMediaPlayerViewPoint(0.25, 0.75, 50);
				break;
			case ScreenState.BR:
				SetMediaPlayerMultiply(2);
				SetMediaPlayerViewPoint(0.75, 0.75, 50);
				break;
			case ScreenState.MANUAL:
				SetMediaPlayerMultiply(multiply);
				SetMediaPlayerViewPoint(centerRateX, centerRateY, 1);
				break;
			default:
				break;
			}
		}

		void ChangePlaySpeedSetting(double speed)
		{
			playbackSpeed = player.Rate = speed;
		}

		/// <summary>
		/// Returns false when nothing is loaded or playback is stopped, when no frame can be read,
		/// when the dialog is cancelled, or when the extension is not JPG, PNG or BMP.
		/// </summary>
		bool CaptureImage()
		{
			VideoPlayer.PLAYSTATE ps = player.PlayState;
			switch (ps)
			{
			case VideoPlayer.PLAYSTATE.STOP:
			case VideoPlayer.PLAYSTATE.UNLOAD:
				return false;
			case VideoPlayer.PLAYSTATE.PLAY:
				// Pausing keeps the frame and position still while the dialog is open; playback
				// resumes later only if it was playing here.
				player.Pause();
				break;
			default:
				break;
			}

			Image newImg = null;
			using (var img = player.GetPicture(string.Empty))
			{
				if (img == null) return false;
				// Fits the frame inside the media panel and keeps its aspect ratio. Example: panel
				// 588×359 and frame 1920×1080 give width min(588, 638) = 588 and height min(359,
				// 330) = 330.
				int width = Math.Min(panel_MediaPlayer.Width, (int)(panel_MediaPlayer.Height * (double)img.Width / img.Height));
				int height = Math.Min(panel_MediaPlayer.Height, (int)(panel_MediaPlayer.Width * (double)img.Height / img.Width));
				newImg = new Bitmap(width, height);
				using (Graphics g = Graphics.FromImage(newImg))
				{
					g.DrawImage(img, new Rectangle(0, 0, width, height), new Rectangle(0, 0, img.Width, img.Height), GraphicsUnit.Pixel);
				}
			}

			using (SaveFileDialog sfd = new SaveFileDialog())
			{
				sfd.InitialDirectory = Application.StartupPath;
				sfd.Filter = Resources.STRING_SAVE_DIALOG_FILTER;
				sfd.DefaultExt = ".jpg";
				sfd.AddExtension = true;
				sfd.OverwritePrompt = true;

				sfd.InitialDirectory = Path.GetDirectoryName(player.FilePath[0]);
				double cTime = trackBarPlayPosition.Value;
				DateTime dts;
				// The capture time becomes the file name. For a file missing from videoLists the
				// start is its last write time minus the media length; listed files use their
				// FileDate. The play position in seconds is added to that start.
				if (!videoLists.ContainsKey(player.FilePath[0]))
				{
					DateTime cdt = File.GetLastWriteTime(player.FilePath[0]);
					cdt = cdt.AddSeconds(-player.MediaLength);
					dts = cdt.AddSeconds(player.PlayPosition);
				}
				else
				{
					DateTime cdt = videoLists[player.FilePath[0]].FileDate;
					dts = cdt.AddSeconds(player.PlayPosition);
				}
				string fileName = dts.ToString(Resources.FORMAT_DATETIME_FILE, System.Globalization.CultureInfo.CurrentUICulture);
				// Any character not allowed in file names becomes an underscore.
				foreach (char c in Path.GetInvalidFileNameChars()) fileName = fileName.Replace(c, '_');
				sfd.FileName = fileName;
				if (sfd.ShowDialog() == DialogResult.Cancel)
				{
					// On cancel the scaled image is released and playback resumes if it had been
					// playing.
					newImg.Dispose();
					if (ps == VideoPlayer.PLAYSTATE.PLAY)
					{
						player.Play();
					}
					return false;
				}

				// PropertyItem has no public constructor, so a 1×1 JPEG is saved and read back
				// only to obtain one to pass to Exif.AddTag.
				System.Drawing.Imaging.PropertyItem pItem;
				using (Bitmap bmp = new Bitmap(1, 1))
				{
					using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
					{
						bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
						ms.Seek(0, System.IO.SeekOrigin.Begin);
						using (Image exifImg = Image.FromStream(ms)) pItem = exifImg.PropertyItems[0];
					}
				}

				int index = 0;
				int indexChart = 0;
				// -360 marks a missing value: it fails the range checks below, so those tags are
				// left out.
				double dlng = -360;
				double dlat = -360;
				double dcrs = -360;
				double dspd = -360;

				if (locationData.Count() > 0)
				{
					index = (int)(cTime / GetCEDInterval(mediaLength, locationData.Count()));
				}
				if (locationData.Count() > index)
				{
					dlng = locationData[index].Lon;
					dlat = locationData[index].Lat;
					dcrs = locationData[index].Dir;
				}

				if (chartData.Count() > 0)
				{
					indexChart = (int)(cTime / GetCEDInterval(mediaLength, chartData.Count()));
				}
				if (chartData.Count() > indexChart)
				{
					dspd = chartData[indexChart].Speed;
				}

				Encoding enc8 = Encoding.ASCII;
				Exif.AddTag(newImg, pItem, Exif.ID.MANUFACTURER, enc8.GetBytes("DormeLia\0"));
				Exif.AddTag(newImg, pItem, Exif.ID.SOFTWARE, enc8.GetBytes(Resources.STRING_APPNAME + "\0"));
				Exif.AddTag(newImg, pItem, Exif.ID.EXIF_VER, enc8.GetBytes("0210"));
				Exif.AddTag(newImg, pItem, Exif.ID.RECORD_DATE, enc8.GetBytes(dts.ToString("yyyy:MM:dd HH:mm:ss\0")));

				Exif.AddTag(newImg, pItem, Exif.ID.GPS_VER, new byte[] { 0x02, 0x00, 0x00, 0x00 });
				// Position tags are written only when Maps.IsInRange accepts the pair; the
				// hemisphere letters come from the signs of latitude and longitude.
				if (Maps.IsInRange(dlng, dlat))
				{
					Exif.AddTag(newImg, pItem, Exif.ID.LAT_NorS, dlat >= 0 ? enc8.GetBytes("N\0") : enc8.GetBytes("S\0"));
					Exif.AddTag(newImg, pItem, Exif.ID.LATITUDE, DataTrans.Degree2DmsRational(dlat));
					Exif.AddTag(newImg, pItem, Exif.ID.LNG_EorW, dlng >= 0 ? enc8.GetBytes("E\0") : enc8.GetBytes("W\0"));
					Exif.AddTag(newImg, pItem, Exif.ID.LONGITUDE, DataTrans.Degree2DmsRational(dlng));
				}

				// Speed is written only when it is zero or more, and direction only when it lies
				// in [0, 360).
				if (dspd >= 0)
				{
					Exif.AddTag(newImg, pItem, Exif.ID.SPEED_UNIT, enc8.GetBytes("K\0"));
					Exif.AddTag(newImg, pItem, Exif.ID.SPEED, DataTrans.GetRational(dspd, 0));
				}
				if (0 <= dcrs && dcrs < 360)
				{
					Exif.AddTag(newImg, pItem, Exif.ID.DIR_UNIT, enc8.GetBytes("T\0"));
					Exif.AddTag(newImg, pItem, Exif.ID.DIR, DataTrans.GetRational(dcrs, 0));
				}
				Exif.AddTag(newImg, pItem, Exif.ID.GPSTYPE, enc8.GetBytes("WGS84\0"));

				if (ps == VideoPlayer.PLAYSTATE.PLAY)
				{
					player.Play();
				}

				// The format follows the extension without regard to case; the finally block
				// disposes the image on every return path.
				try
				{
					switch (System.IO.Path.GetExtension(sfd.FileName.ToUpper()))
					{
					case ".JPG":
						return ImageProcess.SaveFile(newImg, sfd.FileName, System.Drawing.Imaging.ImageFormat.Jpeg, 90);
					case ".PNG":
						return ImageProcess.SaveFile(newImg, sfd.FileName, System.Drawing.Imaging.ImageFormat.Png, 90);
					case ".BMP":
						return ImageProcess.SaveFile(newImg, sfd.FileName, System.Drawing.Imaging.ImageFormat.Bmp, 90);
					default:
						return false;
					}
				}
				finally
				{
					if (newImg != null)
					{
						newImg.Dispose();
						newImg = null;
					}
				}
			}
		}
		#endregion Functions for Menu Control

		#region Functions for Player Control

		/// <summary>
		/// Refreshes the length, rate and file label on each media change. Chart and location data
		/// and the playlist position update only when the path differs from the last one handled.
		/// </summary>
		void Player_MediaChanged(object sender, EventArgs e)
		{
			GetMediaLength();
			player.Rate = playbackSpeed;
			string curFile = labelFileName.Text = player.FilePath[0];

			if (previousFilePath == curFile) return;

			previousFilePath = curFile;

			GetDataOfCurrentCED(curFile);
			playlistWindow.ChangeVideoSelection(curFile);

			// リストビューのスクロール追従
			if (playlistWindow != null)
			{
				int idx = playlistWindow.FilePaths.IndexOf(curFile);
				if (idx != -1)
				{
					playlistWindow.FileList.Rows[idx].Selected = true;

					if (!playlistWindow.FileList.Rows[idx].Displayed)
						playlistWindow.FileList.FirstDisplayedScrollingRowIndex = idx;
				}
			}
		}

		/// <summary>
		/// PLAY shows the pause images and returns early; the other states fall through to restore
		/// the play images.
		/// </summary>
		void Player_StatusChanged(object sender, EventArgs e)
		{
			player.SetDrawPosition();
			VideoPlayer.PLAYSTATE ps = player.PlayState;
			switch (ps)
			{
			case VideoPlayer.PLAYSTATE.PLAY:
				picWindow.Visible = false;
				label_PlayState.Text = Resources.STRING_MEDIA_PLAYING;
				button_Play.NormalBackGroundImage = Resources.bt_pause;
				button_Play.PressedBackGroundImage = Resources.bt_pause_press;
				button_Play.BackgroundImage = Resources.bt_pause;
				button_Play.Refresh();

				// A negative CurrentIndex means no current item, so the file label and info-file
				// status are not updated.
				if (player.CurrentIndex < 0) return;

				string curFile = labelFileName.Text = player.FilePath[0];

				// リストビューの選択変更
				if (playlistWindow != null) playlistWindow.ChangeVideoSelection(curFile);

				if (videoLists.ContainsKey(player.FilePath[0]))
				{
					if (File.Exists(videoLists[player.FilePath[0]].InfoFilePath))
					{
						labelDCFNo.Text = Path.GetFileName(videoLists[player.FilePath[0]].InfoFilePath) + " Found";
					}
					else
					{
						labelDCFNo.Text = Path.GetFileName(videoLists[player.FilePath[0]].InfoFilePath) + " Not Found";
					}
				}

				return;
			case VideoPlayer.PLAYSTATE.PAUSE:
				picWindow.Visible = false;
				label_PlayState.Text = Resources.STRING_MEDIA_PAUSE;

				break;
			case VideoPlayer.PLAYSTATE.UNLOAD:
				label_PlayState.Text = Resources.STRING_MEDIA_UNLOAD;
				labelDCFNo.Text = string.Empty;
				labelFileName.Text = string.Empty;
				labelTimeDisplay.Text = "----/--/-- --:--:--";
				break;
			case VideoPlayer.PLAYSTATE.STOP:
				label_PlayState.Text = Resources.STRING_MEDIA_STOP;
				labelDCFNo.Text = string.Empty;
				labelFileName.Text = string.Empty;
				labelTimeDisplay.Text = "----/--/-- --:--:--";
				break;
			}

			button_Play.NormalBackGroundImage = Resources.bt_play;
			button_Play.PressedBackGroundImage = Resources.bt_play_press;
			button_Play.BackgroundImage = Resources.bt_play;
			button_Play.Refresh();
		}

		/// <summary>
		/// Gives milliseconds per data sample, capped at 100, and returns 100 when there are no
		/// samples. Example: 30 s with 200 samples gives 150, capped to 100; 30 s with 600 samples
		/// gives 50.
		/// </summary>
		double GetCEDInterval(double entryLength, int entryNumber)
		{
			if (entryNumber == 0) return 100;
			return Math.Min(100, (entryLength * 1000) / entryNumber);
		}

		/// <summary>
		/// While stopped or unloaded the length is 0, so the track bar maximum becomes 0 and the
		/// time label shows placeholders.
		/// </summary>
		void GetMediaLength()
		{
			VideoPlayer.PLAYSTATE playState = player.PlayState;
			if (playState == VideoPlayer.PLAYSTATE.STOP || playState == VideoPlayer.PLAYSTATE.UNLOAD)
			{
				mediaLength = 0;
			}
			else
			{
				mediaLength = player.MediaLength;
			}

			trackBarPlayPosition.Maximum = (int)(mediaLength * 1000);
			labelTimeDisplay.Text = (mediaLength > 0) ? DataTrans.ToTimeString(player.PlayPosition) + "/" + DataTrans.ToTimeString(mediaLength) : "----/--/-- --:--:--";
		}

		#endregion Functions for Player Control

		#region Slider Control
		void RegistTimer()
		{
			sliderTimer.Tick += new EventHandler(Slider_Tick);
		}

		/// <summary>
		/// On each 200 ms tick the player position in seconds is copied to the track bar as
		/// milliseconds, unless the user holds the bar or the position lies outside 0..mediaLength.
		/// When not playing, the chart cursor is also moved here.
		/// </summary>
		void Slider_Tick(object sender, EventArgs e)
		{
			double cTime = player.PlayPosition;
			if (trackBarIsAuto && cTime >= 0 && cTime <= mediaLength)
				trackBarPlayPosition.Value = (int)(cTime * 1000);

			if (player.PlayState != VideoPlayer.PLAYSTATE.PLAY)
				MoveLineOnChartPosition(GetCurrentDataIndex(trackBarPlayPosition.Value, mediaLength, chartData.Length));
		}

		public enum TimerActions
		{
			TIMER_DO_NOTHING = 0,
			TIMER_START,
			TIMER_STOP,
			TIMER_RESTART,
		}
		/// <summary>
		/// TIMER_RESTART stops and then starts the timer, so a full interval passes before the next
		/// tick.
		/// </summary>
		void CtrlTimer(TimerActions timerAction_ = TimerActions.TIMER_DO_NOTHING)
		{
			switch (timerAction_)
			{
			case TimerActions.TIMER_START:
				sliderTimer.Start();
				break;
			case TimerActions.TIMER_STOP:
				sliderTimer.Stop();
				break;
			case TimerActions.TIMER_RESTART:
				sliderTimer.Stop();
				sliderTimer.Start();
				break;
			case TimerActions.TIMER_DO_NOTHING:
			default:
				break;
			}
		}
		#endregion Slider Control
	}
}
