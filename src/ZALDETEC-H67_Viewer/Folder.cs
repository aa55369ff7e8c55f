/*
 * Loads a folder of recordings into the viewer and draws sensor data for the current file.
 * RefreshPlayList clears old state, turns a mapped network drive letter into its remote path,
 * lists videos and pictures, builds location, chart and event data from all info files, and fills
 * the player, playlist and map. When the player moves to another file, GetDataOfCurrentCED picks
 * that file's location and chart sets, and DrawChart plots the four series and scales the axes.
 * The speed meter, scope, folder chooser, backup window and KMZ export also live here.
 */
using MPlayer_FormVer.ChildForms;
using MPlayer_FormVer.DataClass;
using MPlayer_FormVer.Properties;
using DsPlayer;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace MPlayer_FormVer
{

	partial class MainForm : Form, IMessageFilter
	{
		/// <summary>
		/// Uses the first two characters of the entry (drive letter and colon) plus a backslash;
		/// nothing happens without a selection or with entries shorter than two characters.
		/// </summary>
		private void ComboBox_Drives_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (comboBox_Drives.Items.Count == 0 || comboBox_Drives.SelectedIndex < 0 || comboBox_Drives.Text.Length < 2) return;

			RefreshPlayList(comboBox_Drives.Text.Substring(0, 2) + "\\");
		}

		/// <summary>
		/// Windows networking call that returns 0 when the local drive name is a connected network
		/// drive and writes its remote name into remoteName.
		/// </summary>
		[DllImport("mpr.dll", CharSet = CharSet.Auto)]
		static extern int WNetGetConnection(
			[MarshalAs(UnmanagedType.LPTStr)] string localName,
			[MarshalAs(UnmanagedType.LPTStr)] StringBuilder remoteName,
			ref int length);

		/// <summary>
		/// Errors while reading the folder are only logged, so data building, playlist loading and
		/// playback still run with whatever lists resulted, possibly empty.
		/// </summary>
		public void RefreshPlayList(string baseFolder_)
		{
			ResetDatas();

			try
			{
				// Only paths of the form "X:..." with more than two characters are checked for a
				// network mapping.
				if (baseFolder_.Length > 2 && baseFolder_[1] == ':')
				{
					StringBuilder sb = new StringBuilder(2048);
					int length = sb.Capacity;
					// ネットワークドライブかどうか調べる
					if (WNetGetConnection(baseFolder_.Substring(0, 2), sb, ref length) == 0)
					{
						// \の分を取る
						String remaining = Path.GetFullPath(baseFolder_).Substring(Path.GetPathRoot(baseFolder_).Length);
						// Keeps the part after the drive root, so Z:\DCIM\A on a drive mapped to
						// \\server\share becomes \\server\share\DCIM\A.
						baseFolder_ = Path.Combine(sb.ToString().TrimEnd(), remaining);
					}
				}
				baseFolder = baseFolder_;

				videoLists = fileTreat.GetFileLists(baseFolder, FileTreat.LIST_TARGET.VIDEO);
				pictureLists = fileTreat.GetFileLists(baseFolder, FileTreat.LIST_TARGET.PICTURE);
			}
			catch
			{
				Console.WriteLine(Resources.STRING_NO_FILE);
			}

			dataCreate.GetDatasFromAllCed(ref videoLists, out initLocationDatas, out locationDataList, out chartDataList, out eventDatas, out startFileDatas);

			try
			{
				fileTreat.AddPlayList(ref player, ref videoLists, true);
				playlistWindow.LoadFiles(videoLists);
				playlistWindow.LoadPictures(pictureLists);
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex);
				Console.WriteLine(Resources.STRING_NO_FILE);
			}

			playlistWindow.LoadEvents(eventDatas);

			// Mode -1 keeps the current map page and only redraws layers for the new data, and it
			// still runs without a network.
			if (mapWindow != null && !mapWindow.IsDisposed)
				LoadPage(-1);

			// Playback starts as soon as the folder is loaded.
			player.Play();

		}

		/// <summary>
		/// Stops whatever is playing or shown, then replaces every data collection with an empty
		/// one and clears chart, meter, scope and labels.
		/// </summary>
		private void ResetDatas()
		{
			// Stop runs for any player state other than STOP, or while a picture is showing.
			if (player.PlayState != VideoPlayer.PLAYSTATE.STOP || player.PlayState == VideoPlayer.PLAYSTATE.UNLOAD || picWindow.Visible)
				Button_Stop_Click(null, null);

			player.ClearPlayList();
			videoLists.Clear();
			pictureLists.Clear();
			chartData = new ChartData[0];
			locationData = new LocationData[0];
			initLocationDatas = new System.Collections.Generic.List<LocationDataSet>();
			eventDatas = new System.Collections.Generic.List<EventData>();
			startFileDatas = new System.Collections.Generic.List<EventData>();
			locationDataList = new System.Collections.Generic.List<LocationDataSet>();
			chartDataList = new System.Collections.Generic.List<ChartDataSet>();

			ClearChart();
			lineOnChart.Visible = false;

			picBoxSpeedMeter.Image = null;
			picboxScope.Image = null;
			SetLabelInfo(null);
		}

		/// <summary>
		/// A file missing from videoLists is logged and the previous data is kept. Otherwise the
		/// chart is reset with zero labels and meter, and when the info file exists its location
		/// and chart sets are found by matching Path.
		/// </summary>
		private void GetDataOfCurrentCED(string fileName_)
		{
			string cedName;
			if (videoLists.ContainsKey(fileName_))
			{
				cedName = videoLists[fileName_].InfoFilePath;
			}
			else { Console.WriteLine("infoファイルのパス取得失敗"); return; }

			locationData = new LocationData[0];
			chartData = new ChartData[0];

			ClearChart();
			SetLabelInfo(new ChartData(StrParse.ToDateTime("1900/1/1 0:0:0"), 0, 0, 0, 0));
			DrawSpeedMeter(0);

			if (File.Exists(cedName))
			{
				labelDCFNo.Text = Path.GetFileName(cedName) + " Found";

				// Location Data
				LocationDataSet locationDataSet = locationDataList.FirstOrDefault(dat => dat.Path == cedName);
				if (locationDataSet != null) locationData = locationDataSet.Datas.ToArray();

				// Chart Data
				ChartDataSet chartDataSet = chartDataList.FirstOrDefault(dat => dat.Path == cedName);
				if (chartDataSet != null) chartData = dataCreate.GetChartDatas(chartDataSet.Datas).ToArray();

				if (chartData.Count() > 0) DrawChart(chartData);
			}
			else
			{
				labelDCFNo.Text = Path.GetFileName(cedName) + " Not Found";
			}
		}

		private void MoveLineOnChartPosition(int index)
		{
			if (index >= 0)
			{
				lineOnChart.Left = (int)chartAccel.ChartAreas[0].AxisX.ValueToPixelPosition(index + 1);
				lineOnChart.Visible = true;
			}
			else
				lineOnChart.Visible = false;
		}

		/// <summary>
		/// index = position / interval, and -1 comes back when there is no data, the calculation
		/// throws, or the index is past the last sample. The interval uses the field
		/// this.mediaLength.
		/// </summary>
		private int GetCurrentDataIndex(double currentPos, double mediaLength, int dataEntryCount_)
		{
			int index = -1;
			if (dataEntryCount_ > 0)
			{
				try
				{
					index = (int)(currentPos / GetCEDInterval(this.mediaLength, dataEntryCount_));
				}
				catch (Exception)
				{
					return -1;
				}
				if (index >= dataEntryCount_) index = -1;
			}
			return index;
		}

		/// <summary>
		/// Adds every sample to the four series while tracking the extremes, then scales the axes.
		/// The G axis is symmetric: calling the setter for 4, 3, 2, 1 in turn leaves the smallest
		/// bound that still covers the largest absolute value, so a peak of 1.6 gives ±2 with an
		/// interval of 1.
		/// </summary>
		private void DrawChart(ChartData[] chDatas)
		{
			// The starting extremes make maxVal at least 5 for an empty array, so no G bound is
			// changed then; above 4 the previous bound stays too.
			double maxV = -5, maxLa = -5, maxL = -5, minV = 5, minLa = 5, minL = 5, spMax = -10;
			foreach (ChartData cData in chDatas)
			{
				if (cData.XValue > maxV) maxV = cData.XValue;
				if (cData.XValue < minV) minV = cData.XValue;
				if (cData.YValue > maxLa) maxLa = cData.YValue;
				if (cData.YValue < minLa) minLa = cData.YValue;
				if (cData.ZValue > maxL) maxL = cData.ZValue;
				if (cData.ZValue < minL) minL = cData.ZValue;
				if (cData.Speed > spMax) spMax = cData.Speed;

				chartAccel.Series[0].Points.Add(new DataPoint(0, cData.XValue));
				chartAccel.Series[1].Points.Add(new DataPoint(0, cData.YValue));
				chartAccel.Series[2].Points.Add(new DataPoint(0, cData.ZValue));
				chartAccel.Series[3].Points.Add(new DataPoint(0, cData.Speed));
			}

			List<double> tmpList = new List<double>() { maxV, maxLa, maxL, Math.Abs(minV), Math.Abs(minLa), Math.Abs(minL) };
			double maxVal = tmpList.Max();
			Action<double> SetMaximumGChart = (double d) =>
			{
				if (maxVal <= d)
				{
					chartAccel.ChartAreas[0].AxisY.Maximum = d;
					chartAccel.ChartAreas[0].AxisY.Interval = d / 2;
					chartAccel.ChartAreas[0].AxisY.Minimum = -d;
				}
			};
			Action<double> SetMaximumSpChart = (double d) =>
			{
				if (spMax <= d)
				{
					chartAccel.ChartAreas[0].AxisY2.Maximum = d;
					chartAccel.ChartAreas[0].AxisY2.Interval = d / 4;
				}
			};
			SetMaximumGChart(4);
			SetMaximumGChart(3);
			SetMaximumGChart(2);
			SetMaximumGChart(1);
			// Speed axis: the last call that fits wins, so the smallest of 120, 180 and 240 that
			// covers spMax is used, with a quarter of it as interval (120 gives 30).
			SetMaximumSpChart(240);
			SetMaximumSpChart(180);
			SetMaximumSpChart(120);
			chartAccel.ChartAreas[0].BackColor = Color.FromArgb(0x33, 0xbf, 0xdc, 0xff);
			chartAccel.ChartAreas[0].BackSecondaryColor = Color.FromArgb(0x19, 0x00, 0x00, 0x00);
			chartAccel.ChartAreas[0].BackGradientStyle = GradientStyle.LeftRight;

			// A throwaway ValueToPixelPosition call; if it throws, the method returns without
			// placing or showing the cursor.
			if (chartAccel.Series[0].Points.Count > 0)
			{
				try
				{
					Console.WriteLine(chartAccel.ChartAreas[0].AxisX.ValueToPixelPosition(1));
				}
				catch
				{
					return;
				}
				lineOnChart.Left = (int)chartAccel.ChartAreas[0].AxisX.ValueToPixelPosition(1);
			}
			lineOnChart.Visible = true;
		}

		/// <summary>
		/// Clearing leaves the chart area flat gray; DrawChart puts the gradient back.
		/// </summary>
		private void ClearChart()
		{
			foreach (Series s in chartAccel.Series) s.Points.Clear();
			chartAccel.ChartAreas[0].BackColor = chartAccel.ChartAreas[0].BackSecondaryColor = Color.FromArgb(0xff, 66, 66, 66);
			chartAccel.ChartAreas[0].BackGradientStyle = GradientStyle.None;
			lineOnChart.Visible = false;
		}

		private void SetLabelInfo(ChartData chData)
		{
			if (chData == null)
			{
				labelGXInfo.Text = labelGYInfo.Text = labelGZInfo.Text = labelSpeedInfo.Text = string.Empty;
				return;
			}

			labelGXInfo.Text = string.Format(Resources.STRING_GRAPH_GX, chData.XValue);
			labelGYInfo.Text = string.Format(Resources.STRING_GRAPH_GY, chData.YValue);
			labelGZInfo.Text = string.Format(Resources.STRING_GRAPH_GZ, chData.ZValue);
			labelSpeedInfo.Text = string.Format(Resources.STRING_GRAPH_SPEED, chData.Speed);
		}

		/// <summary>
		/// Needle angle = (speed − 90) / 180 × 270, capped at 270: 0 gives −135°, 90 gives 0°, 180
		/// gives 135°. The second meter bitmap is used when Settings.SpeedUnit is true, and the old
		/// image is disposed before it is replaced.
		/// </summary>
		private void DrawSpeedMeter(double speed)
		{
			Bitmap meter = (Settings.SpeedUnit) ? speedMeterBmps[1] : speedMeterBmps[0];
			using (var needle = ImageProcess.RotateBmp(speedNeedleBmp, Math.Min(270f, (float)(speed - 90) / 180f * 270f)))
			using (Bitmap textMap = new Bitmap(meter.Width, meter.Height))
			using (Graphics g = Graphics.FromImage(textMap))
			using (System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath())
			using (Font fnt = new Font("Arial", 21.24f, FontStyle.Regular))
			using (Pen p = new Pen(Brushes.DarkBlue, 2))
			{
				SizeF size;
				size = g.MeasureString(((int)speed).ToString(), fnt);
				g.DrawString(((int)speed).ToString(), fnt, Brushes.White, new Point((int)((textMap.Width - size.Width) / 2), (int)((textMap.Height - size.Height) / 2) + 1));
				picBoxSpeedMeter.Image?.Dispose();
				picBoxSpeedMeter.Image = ImageProcess.OverlayBmp(meter, new Bitmap[] { needle, textMap });
			}
		}

		private void DrawScope(int index)
		{
			picboxScope.Image?.Dispose();
			picboxScope.Image = ImageProcess.GetScopeImage(chartData, index, scopeMaxValue, picboxScope.Size);
		}

		/// <summary>
		/// Steps 0.5, 1.0, … 4.0 and back to 0.5. Multiples of 0.5 are exact in binary, so the
		/// equality test with 4.0 holds.
		/// </summary>
		private void ChangeScopeMaxValue()
		{
			scopeMaxValue = (scopeMaxValue == 4.0) ? 0.5 : scopeMaxValue + 0.5;
			buttonScale.Text = string.Format("{0:f1}G", scopeMaxValue);

			int index_Chart = 0;
			if (chartData.Count() > 0)
			{
				index_Chart = (int)(trackBarPlayPosition.Value / GetCEDInterval(mediaLength, chartData.Count()));
			}
			if (chartData.Count() > index_Chart)
			{
				DrawScope(index_Chart);
			}
		}

		/// <summary>
		/// Starts the dialog in the first subfolder of BackupPath, or in BackupPath itself; a
		/// missing path is only logged.
		/// </summary>
		private void ShowFolderDialog()
		{
			folderDialog.ShowNewFolderButton = false;
			try
			{
				string[] dirs = Directory.GetDirectories(Settings.BackupPath);
				folderDialog.SelectedPath = (dirs.Length != 0) ? dirs[0] : Settings.BackupPath;
			}
			catch
			{
				Console.WriteLine("指定フォルダが無い");
			}

			if (folderDialog.ShowDialog() == DialogResult.Cancel) return;

			if (Path.GetFileName(folderDialog.SelectedPath) == "DCIM")
				folderDialog.SelectedPath = Path.GetDirectoryName(folderDialog.SelectedPath);

			// Clearing the drive selection raises SelectedIndexChanged, but that handler ignores
			// index −1.
			comboBox_Drives.SelectedIndex = -1;
			RefreshPlayList(folderDialog.SelectedPath);
		}

		/// <summary>
		/// Needs at least one video or picture, stops playback, and passes copies of both lists to
		/// the modal backup window.
		/// </summary>
		private void ShowBackupWindow()
		{
			if (videoLists.Count() == 0 && pictureLists.Count() == 0)
			{
				MessageBox.Show(Resources.STRING_ERROR_NO_DATA_LOADED);
				return;
			}

			player.Stop();

			List<DCFInfo> videos = new List<DCFInfo>(videoLists.Values);
			List<DCFInfo> pictures = new List<DCFInfo>(pictureLists.Values);
			using (BackupWindow backupWindow = new BackupWindow(videos, pictures, baseFolder))
			{
				backupWindow.ShowDialog();
			}
		}

		/// <summary>
		/// Success is judged only by whether the output file exists after CreateKml returns.
		/// </summary>
		private void ExportToKmz()
		{
			if (videoLists.Count() == 0)
			{
				MessageBox.Show(Resources.STRING_ERROR_NO_DATA_LOADED);
				return;
			}

			player.Stop();

			using (SaveFileDialog sfd = new SaveFileDialog())
			{
				sfd.Filter = Resources.STRING_KMZ_FILTER;
				sfd.DefaultExt = ".kmz";
				sfd.OverwritePrompt = true;
				sfd.AddExtension = true;
				if (sfd.ShowDialog() == DialogResult.Cancel) return;

				KmlCreate kmlCreate = new KmlCreate();
				// The test is case-sensitive: only the exact ".kmz" extension gives KMZ output,
				// anything else KML.
				bool isKmz = Path.GetExtension(sfd.FileName) == ".kmz";
				kmlCreate.CreateKml(sfd.FileName, initLocationDatas, eventDatas, isKmz);

				if (File.Exists(sfd.FileName))
				{
					MessageBox.Show(Resources.STRING_KML_CREATED);
					return;
				}
				MessageBox.Show(Resources.STRING_ACCESS_ERROR);
			}
		}
	}
}
