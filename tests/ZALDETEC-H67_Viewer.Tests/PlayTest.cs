/*
 * Drives video playback through the main window's buttons, seek bar, play list and speed button.
 * The card holds two MP4 clips, each with an NMEA track beside it, one under DCIM/NORMAL and one
 * under DCIM/EVENT. Assertions read the player's state, file path, rate and position, plus label
 * texts. Ui.PumpUntil lets the UI thread handle events while a test waits for changes that arrive
 * later, such as the seek bar length or the end of a clip.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DsPlayer;
using MPlayer_FormVer;
using MPlayer_FormVer.ChildForms;
using TrackBarCustom;
using Xunit;

namespace ZALDETEC_H67_Viewer.Tests
{
	public class PlayTest
	{
		/// <summary>
		/// seconds sets the length of both clips. The second track's start time is two seconds
		/// after the first, which matches where the default-length first clip ends.
		/// </summary>
		private static string TwoVideos(out string first, out string second, double seconds = 2)
		{
			string card = Ui.NewDir();
			first = Card.Mp4(Path.Combine(card, "DCIM", "NORMAL", "A0001.MP4"), seconds);
			Card.Nmea(Path.ChangeExtension(first, ".NMEA"), "T", new DateTime(2026, 1, 1, 0, 0, 0, DateTimeKind.Utc), 4, 35, 139, 10);
			second = Card.Mp4(Path.Combine(card, "DCIM", "EVENT", "E0001.MP4"), seconds);
			Card.Nmea(Path.ChangeExtension(second, ".NMEA"), "T", new DateTime(2026, 1, 1, 0, 0, 2, DateTimeKind.Utc), 4, 35, 139, 10);
			return card;
		}

		[Fact]
		public void ButtonsSeekBarAndEndOfFileDriveThePlayer()
		{
			string first, second;
			string card = TwoVideos(out first, out second);
			Ui.Run(() =>
			{
				MainForm main = Ui.Main;
				// Loading the card starts playback at once, so the state label already reads
				// Playing and the first Play click pauses.
				main.RefreshPlayList(card);
				Label state = Ui.Get<Label>(main, "label_PlayState");
				Assert.Equal("Playing", state.Text);

				Ui.Get<Button>(main, "button_Play").PerformClick();
				Assert.Equal(VideoPlayer.PLAYSTATE.PAUSE, main.Player.PlayState);
				Assert.Equal("Pause", state.Text);

				// Next moves to the event clip, and the status bar shows its full path.
				Ui.Get<Button>(main, "button_Next").PerformClick();
				Assert.Equal(second, main.Player.FilePath[0]);
				Assert.Equal(second, Ui.Get<ToolStripStatusLabel>(main, "labelFileName").Text);

				// a click in the middle of the seek bar, then the release, moves the player there
				Ui.Get<Button>(main, "button_Play").PerformClick();
				FakeTrackBar bar = Ui.Get<FakeTrackBar>(main, "trackBarPlayPosition");
				// The bar's Maximum is set only once the clip has opened. 2000 is the two-second
				// clip in milliseconds.
				Ui.PumpUntil(() => bar.Maximum > 0);
				Assert.Equal(2000, bar.Maximum);
				// A press and release at half the bar width on a 2000 ms bar seeks to about one
				// second. The range 0.8 to 1.2 allows for pixel rounding and for playback running
				// on.
				Ui.Call(bar, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, bar.Width / 2, 5, 0));
				Ui.Call(bar, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, bar.Width / 2, 5, 0));
				Assert.InRange(main.Player.PlayPosition, 0.8, 1.2);

				Ui.Get<Button>(main, "button_Stop").PerformClick();
				Assert.Equal("Stop", state.Text);
				Assert.Equal(string.Empty, Ui.Get<ToolStripStatusLabel>(main, "labelFileName").Text);

				// Prev after Stop loads the first clip. Waiting up to 5 s lets its two seconds
				// end, and the event clip then starts without any click.
				Ui.Get<Button>(main, "button_Prev").PerformClick();
				Assert.Equal(first, main.Player.FilePath[0]);
				// at the end of the first file the second one starts
				Assert.True(Ui.PumpUntil(() => main.Player.FilePath[0] == second, 5000));
				Assert.Equal("E0001.NMEA Found", Ui.Get<ToolStripStatusLabel>(main, "labelDCFNo").Text);
				Assert.Matches(@"^00:00:0\d/00:00:02$", Ui.Get<Label>(main, "labelTimeDisplay").Text);
			});
		}

		[Fact]
		public void AnEventPlaysItsFileAndTheCurrentIndexesFollow()
		{
			string first, second;
			// 30-second clips, so neither one ends during the test.
			string card = TwoVideos(out first, out second, 30);
			Ui.Run(() =>
			{
				MainForm main = Ui.Main;
				main.RefreshPlayList(card);
				PlayListWindow list = Ui.Get<PlayListWindow>(main, "playlistWindow");
				// -1 means no event is current before one is played.
				Assert.Equal(-1, list.GetCurrentIndex(PlayListWindow.PLAY_TARGET.EVENT));

				// Event 0 is the clip under DCIM/EVENT, which is row 1 of the file list. Both
				// current indexes and the row selection follow it.
				list.PlayItem(0, PlayListWindow.PLAY_TARGET.EVENT);
				Assert.Equal(second, main.Player.FilePath[0]);
				Assert.Equal(1, list.GetCurrentIndex(PlayListWindow.PLAY_TARGET.FILE));
				Assert.Equal(0, list.GetCurrentIndex(PlayListWindow.PLAY_TARGET.EVENT));
				Assert.True(list.FileList.Rows[1].Selected);

				// Index 5 is past the two-row file list, and the player stays on the current clip.
				list.PlayItem(5, PlayListWindow.PLAY_TARGET.FILE);
				Assert.Equal(second, main.Player.FilePath[0]);
			});
		}

		[Fact]
		public void SpeedButtonCyclesFromHalfToEightTimes()
		{
			Ui.Run(() =>
			{
				MainForm main = Ui.Main;
				Button speed = Ui.Get<Button>(main, "buttonSpeed");
				// Starting at 1x, six clicks give 2, 4, 8, 0.5, 1, 2. Four more from 2 give 4, 8,
				// 0.5 and back to 1.
				double[] rates = new double[6];
				for (int i = 0; i < 6; ++i)
				{
					speed.PerformClick();
					rates[i] = main.Player.Rate;
				}
				Assert.Equal(new[] { 2, 4, 8, 0.5, 1, 2 }, rates);
				speed.PerformClick(); speed.PerformClick(); speed.PerformClick(); speed.PerformClick();
				Assert.Equal(1, main.Player.Rate);

				// at 8x the pressed and the normal image are the 8x ones too
				speed.PerformClick(); speed.PerformClick(); speed.PerformClick();
				// From 1x, three clicks reach 8x. The mouse handlers are then called directly with
				// a left-button press.
				MouseEventArgs left = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
				Ui.Call(main, "ButtonSpeed_MouseDown", speed, left);
				Assert.Same(speed.BackgroundImage, ((OrginalButton)speed).PressedBackGroundImage);
				Ui.Call(main, "ButtonSpeed_MouseUp", speed, left);
				Assert.Same(speed.BackgroundImage, ((OrginalButton)speed).NormalBackGroundImage);
			});
		}

		[Fact]
		public void DataIndexIntervalIsAtMostATenthOfASecond()
		{
			Ui.Run(() =>
			{
				MainForm main = Ui.Main;
				// GetCEDInterval returns milliseconds. 60 s over 1200 entries gives 50 ms, 600
				// entries gives exactly the 100 ms cap, and zero entries falls back to 100 ms.
				Assert.Equal(100d, Ui.Call(main, "GetCEDInterval", 60d, 0));
				Assert.Equal(100d, Ui.Call(main, "GetCEDInterval", 60d, 600));
				Assert.Equal(50d, Ui.Call(main, "GetCEDInterval", 60d, 1200));
			});
		}
	}
}
