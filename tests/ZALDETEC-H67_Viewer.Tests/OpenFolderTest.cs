using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using DsPlayer;
using MPlayer_FormVer;
using MPlayer_FormVer.ChildForms;
using MPlayer_FormVer.DataClass;
using Xunit;

namespace ZALDETEC_H67_Viewer.Tests
{
	public class OpenFolderTest
	{
		/// <summary>
		/// UTC, as the NMEA times are.
		/// </summary>
		private static readonly DateTime t0 = new DateTime(2026, 12, 10, 1, 0, 0, DateTimeKind.Utc);

		[Fact]
		public void RefreshPlayListListsFilesReadsNmeaAndPlaysWithChartAndMeterFollowing()
		{
			string card = Ui.NewDir();
			string a = Card.Mp4(Path.Combine(card, "DCIM", "NORMAL", "A0001.MP4"), 3);
			// a starts 10 s after m, so m plays first although its name sorts after a.
			Card.Nmea(Path.ChangeExtension(a, ".NMEA"), "T1", t0.AddSeconds(10), 6, 35.6, 139.7, 20);
			string m = Card.Mp4(Path.Combine(card, "DCIM", "MANU", "M0001.MP4"), 3);
			Card.Nmea(Path.ChangeExtension(m, ".NMEA"), "T1", t0, 6, 35.6, 139.7, 10);
			string x = Card.Mp4(Path.Combine(card, "DCIM", "NORMAL", "A0002.MP4"), 3);
			// x has no NMEA, so its file time decides its place. The late time puts it last.
			File.SetLastWriteTime(x, new DateTime(2030, 1, 1));
			Card.Jpg(Path.Combine(card, "DCIM", "PHOTO", "P0001.JPG"));

			Ui.Run(() =>
			{
				MainForm main = Ui.Main;
				string thumbs = Path.Combine(main.AppFilesPath, "thumbs");
				// AppFilesPath may already hold thumbnails, so only the one new thumbnail is
				// counted.
				int thumbCount = Directory.Exists(thumbs) ? Directory.GetFiles(thumbs, "*.jpg").Length : 0;
				main.RefreshPlayList(card);
				PlayListWindow list = Ui.Get<PlayListWindow>(main, "playlistWindow");

				// play list in recording time order; the video without NMEA keeps its file date
				Assert.Equal(new[] { m, a, x }, list.FilePaths);
				Assert.Equal(3, list.FileList.Rows.Cast<DataGridViewRow>().Count());
				Assert.Single(Ui.Get<Dictionary<string, DCFInfo>>(main, "pictureLists"));
				Assert.Equal(thumbCount + 1, Directory.GetFiles(thumbs, "*.jpg").Length);
				List<EventData> events = Ui.Get<List<EventData>>(main, "eventDatas");
				// Only the MANU folder gives an event here. The NORMAL files give none.
				Assert.Equal(EventData.KIND.MANUAL, Assert.Single(events).Kind);
				Assert.Equal(m, events[0].FilePath);
				// a and m share trip T1, so they form one route.
				Assert.Single(Ui.Get<List<LocationDataSet>>(main, "initLocationDatas"));

				// the first video plays, its chart is drawn, and the labels and meter follow the position
				Assert.Equal(VideoPlayer.PLAYSTATE.PLAY, main.Player.PlayState);
				Assert.Equal(m, main.Player.FilePath[0]);
				Assert.Equal("M0001.NMEA Found", Ui.Get<ToolStripStatusLabel>(main, "labelDCFNo").Text);
				// 6 blocks × 5 $GSENS lines = 30 points.
				Assert.Equal(30, Ui.Get<Chart>(main, "chartAccel").Series[0].Points.Count);
				// The labels and meter update while playing, so the messages are pumped until X
				// leaves its reset text.
				Assert.True(Ui.PumpUntil(() => Ui.Get<Label>(main, "labelGXInfo").Text != "X: 0.00G"));
				Assert.NotEqual("Speed: 0", Ui.Get<Label>(main, "labelSpeedInfo").Text);
				Assert.NotNull(Ui.Get<PictureBox>(main, "picBoxSpeedMeter").Image);

				// Index 2 is x. Without NMEA the chart must be emptied, not left showing m.
				list.PlayItem(2, PlayListWindow.PLAY_TARGET.FILE);
				Assert.Equal("A0002.NMEA Not Found", Ui.Get<ToolStripStatusLabel>(main, "labelDCFNo").Text);
				Assert.Empty(Ui.Get<Chart>(main, "chartAccel").Series[0].Points);
			});
		}

		[Fact]
		public void DroppedDcimFolderOpensTheCardRoot()
		{
			string card = Ui.NewDir();
			Card.Mp4(Path.Combine(card, "DCIM", "NORMAL", "A0001.MP4"), 3);
			Ui.Run(() =>
			{
				MainForm main = Ui.Main;
				DataObject data = new DataObject(DataFormats.FileDrop, new[] { Path.Combine(card, "DCIM") });
				// Dropping the DCIM folder must open its parent as the card root.
				Ui.Call(main, "Panel_DragDrop", main.Panel_mediaPlayer, new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
				Assert.Equal(card, main.BaseFolder);
				Assert.Single(Ui.Get<PlayListWindow>(main, "playlistWindow").FilePaths);
			});
		}

		[Fact]
		public void EmptyFolderOpensWithEmptyLists()
		{
			string card = Ui.NewDir();
			string pictures = Ui.NewDir();
			Card.Jpg(Path.Combine(pictures, "DCIM", "PHOTO", "P0001.JPG"));
			Ui.Run(() =>
			{
				MainForm main = Ui.Main;
				main.RefreshPlayList(card);
				PlayListWindow list = Ui.Get<PlayListWindow>(main, "playlistWindow");
				Assert.Empty(list.FilePaths);
				Assert.Equal(VideoPlayer.PLAYSTATE.UNLOAD, main.Player.PlayState);
				Assert.Empty(Ui.Get<List<EventData>>(main, "eventDatas"));

				// a folder that can't be listed keeps no picture of the card before
				main.RefreshPlayList(pictures);
				Assert.Single(Ui.Get<List<string>>(list, "picturePaths"));
				// Opening a folder that does not exist must clear the pictures from the previous
				// folder.
				main.RefreshPlayList(Path.Combine(pictures, "missing"));
				Assert.Empty(Ui.Get<List<string>>(list, "picturePaths"));
			});
		}

		[Fact]
		public void NmeaBlocksTakeFiveGSensorLinesAndInvalidFieldsAreMarked()
		{
			string dir = Ui.NewDir();
			string path = Path.Combine(dir, "A.NMEA");
			File.WriteAllLines(path, new[]
			{
				"$GPRMC,010000.00,A,3540.0000,N,13945.0000,E,10.0,90.0,101226,,,A*00",
				"$GSENS,0.1,0.2,0.3", "$GSENS,0.4,0.5,0.6", "$GSENS,0.7,0.8,0.9", "$GSENS,1.0,1.1,1.2", "$GSENS,1.3,1.4,1.5",
				"$GSENS,9.0,9.0,9.0",
				// bad date, no position, no speed, direction out of range
				"$GPRMC,010000.50,V,,,,,,400.0,991299,,,N*00",
				"$GSENS,0.1,abc,0.3",
				// too few fields: the block stays invalid
				"$GPRMC,010001.00,V",
			});
			Ui.Run(() =>
			{
				_ = Ui.Main;
				NMEA nmea = new NMEA(path);
				// 3 $GPRMC blocks × 5 = 15 entries. The third block has no $GSENS lines but still
				// gives five.
				Assert.Equal(15, nmea.LocDatas.Datas.Count);
				Assert.Equal(15, nmea.ChartDatas.Datas.Count);
				// Only five $GSENS lines belong to a block. The sixth (9.0) is not used.
				Assert.Equal(new[] { 0.1, 0.4, 0.7, 1.0, 1.3 }, nmea.ChartDatas.Datas.Take(5).Select(c => c.XValue));
				Assert.Equal(1.5, nmea.ChartDatas.Datas[4].ZValue);

				LocationData good = nmea.LocDatas.Datas[0];
				// The RMC time and date are UTC. The stored time must convert back to them.
				Assert.Equal(new DateTime(2026, 12, 10, 1, 0, 0, DateTimeKind.Utc), good.DateTime.ToUniversalTime());
				// 3540.0000 is 35° 40.0' = 35.6667. 13945.0000 is 139° 45' = 139.75.
				Assert.Equal(35 + 40 / 60.0, good.Lat, 9);
				Assert.Equal(139.75, good.Lon, 9);
				Assert.True(good.LonLatValid && good.SpeedValid && good.DirValid);
				// 10.0 knots × 1.852 = 18.52 km/h.
				Assert.Equal(18.52, nmea.ChartDatas.Datas[0].Speed, 6);

				LocationData bad = nmea.LocDatas.Datas[5];
				// 991299 read as ddMMyy has day 99.
				Assert.False(DataCreate.IsValidTime(bad.DateTime));
				Assert.False(bad.LonLatValid);
				Assert.False(bad.SpeedValid);
				Assert.Equal(0, nmea.ChartDatas.Datas[5].Speed);
				Assert.False(bad.DirValid);
				// One unreadable field ("abc") leaves every axis of that line at 0, X included.
				Assert.Equal(0.0, nmea.ChartDatas.Datas[5].YValue);
				Assert.Equal(0.0, nmea.ChartDatas.Datas[5].XValue);
				// A $GPRMC with too few fields gives entries that are all invalid.
				Assert.False(nmea.ChartDatas.Datas[10].SpeedValid);
				Assert.False(nmea.LocDatas.Datas[10].LonLatValid);
			});
		}

		[Fact]
		public void FewSatellitesWithHighDopMakeTheSpeedInvalid()
		{
			string path = Path.Combine(Ui.NewDir(), "A.NMEA");
			File.WriteAllLines(path, new[]
			{
				"$GPRMC,010000.00,A,3540.0000,N,13945.0000,E,10.0,90.0,101226,,,A*00",
				"$GPGGA,010000.00,3540.0000,N,13945.0000,E,1,05,2.5,10.0,M,40.0,M,,*00",
				"$GPRMC,010000.50,A,3540.0000,N,13945.0000,E,10.0,90.0,101226,,,A*00",
				"$GPGGA,010000.50,3540.0000,N,13945.0000,E,1,05,2.0,10.0,M,40.0,M,,*00",
			});
			Ui.Run(() =>
			{
				_ = Ui.Main;
				NMEA nmea = new NMEA(path);
				// The first five entries are the first block, and the next five are the second.
				Assert.All(nmea.LocDatas.Datas.Take(5), d => Assert.False(d.SpeedValid));
				Assert.All(nmea.ChartDatas.Datas.Take(5), c => Assert.Equal(0, c.Speed));
				Assert.All(nmea.LocDatas.Datas.Skip(5).Take(5), d => Assert.True(d.SpeedValid));
			});
		}

		[Fact]
		public void FilesOfOneTripJoinInTimeOrderAndEventsComeFromFolderNames()
		{
			string card = Ui.NewDir();
			string late = Card.Mp4(Path.Combine(card, "DCIM", "EVENT", "E1.MP4"), 3);
			// E1 starts 3 s after N1 on the same trip, so it joins N1's route after N1.
			Card.Nmea(Path.ChangeExtension(late, ".NMEA"), "T1", t0.AddSeconds(3), 2, 35.6, 139.8, 5);
			string early = Card.Mp4(Path.Combine(card, "DCIM", "NORMAL", "N1.MP4"), 3);
			Card.Nmea(Path.ChangeExtension(early, ".NMEA"), "T1", t0, 2, 35.6, 139.7, 5);
			string alone = Card.Mp4(Path.Combine(card, "DCIM", "PARK", "P1.MP4"), 3);
			// No $GTRIP line, so P1 forms a route of its own.
			Card.Nmea(Path.ChangeExtension(alone, ".NMEA"), null, t0.AddSeconds(60), 2, 35.7, 139.9, 0);

			Ui.Run(() =>
			{
				_ = Ui.Main;
				FileTreat ft = new FileTreat();
				Dictionary<string, DCFInfo> videos = ft.GetFileLists(card, FileTreat.LIST_TARGET.VIDEO);
				List<LocationDataSet> routes, locations;
				List<ChartDataSet> charts;
				List<EventData> events, starts;
				new DataCreate().GetDatasFromAllCed(ref videos, out routes, out locations, out charts, out events, out starts);

				// Files are ordered by NMEA start time, not by folder or name.
				Assert.Equal(new[] { early, late, alone }, videos.Keys);
				Assert.Equal(t0, videos[early].FileDate.ToUniversalTime());
				Assert.Equal(2, routes.Count);
				// 2 files × 2 blocks × 5 = 20. Entry 10 is E1's first position.
				Assert.Equal(20, routes[0].Datas.Count);
				Assert.Equal(139.7, routes[0].Datas[0].Lon, 6);
				Assert.Equal(139.8, routes[0].Datas[10].Lon, 6);
				Assert.Equal(10, routes[1].Datas.Count);
				Assert.Equal(3, locations.Count);
				Assert.Contains(charts, c => c.Path == Path.ChangeExtension(early, ".NMEA"));
				// EVENT and PARK folders give events. NORMAL gives none.
				Assert.Equal(new[] { (int)EventData.KIND.EVENT, (int)EventData.KIND.PARKING }, events.Select(e => (int)e.Kind));
				Assert.Equal(139.9, events[1].Location.Lon, 6);
				Assert.Equal(new[] { early, late, alone }, starts.Select(s => s.FilePath));
			});
		}

		[Fact]
		public void ChartEntriesWithoutValidSpeedCarryTheLastValidSpeed()
		{
			List<ChartData> raw = new List<ChartData>
			{
				new ChartData(DateTime.Now, 0, 0, 0, -1),
				new ChartData(DateTime.Now, 0, 0, 0, 30),
				new ChartData(DateTime.Now, 0, 0, 0, -1),
				new ChartData(DateTime.Now, 0, 0, 0, 50),
			};
			// A speed of -1 means invalid and takes the last valid speed. With none before it, it
			// becomes 0.
			Assert.Equal(new[] { 0.0, 30, 30, 50 }, new DataCreate().GetChartDatas(raw).Select(c => c.Speed));
		}
	}
}
