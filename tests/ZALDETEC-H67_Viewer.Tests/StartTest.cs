/*
 * Covers start-up and shutdown. It checks a new main window's texts and layout, and that settings
 * written to settings.xml on close are read by the next window. It also checks that an unhandled
 * UI-thread exception is logged to MF.log and shown while the window stays open.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MPlayer_FormVer;
using Xunit;

namespace ZALDETEC_H67_Viewer.Tests
{
	public class StartTest
	{
		[Fact]
		public void MainWindowShowsResourceTextsAndSettingsWrittenOnCloseAreReadAtNextStart()
		{
			Ui.Run(() =>
			{
				MainForm first = new MainForm(null);
				first.Show();
				// Pumping lets the load handlers run, which place the play list window inside
				// panelTitlelist.
				Ui.Pump(300);

				Assert.Equal("ZALDETEC-H67 Viewer", first.Text);
				MenuStrip menu = Ui.Get<MenuStrip>(first, "menuStrip");
				Assert.Equal("File", menu.Items[0].Text);
				Assert.Contains(menu.Items.Cast<ToolStripItem>(), i => i.Text == "Setting");
				Assert.Contains(menu.Items.Cast<ToolStripItem>(), i => i.Text == "Help");
				Assert.Equal("No media", Ui.Get<Label>(first, "label_PlayState").Text);
				Assert.NotNull(Ui.Get<PictureBox>(first, "picBoxSpeedMeter").Image);
				Assert.Contains(first.PicWindow.Parent.Controls.Cast<Control>(), c => c == first.PicWindow);
				Assert.Same(Ui.Get<Panel>(first, "panelTitlelist"), Ui.Get<Form>(first, "playlistWindow").Parent);

				first.SetMediaPlayerVolume(37);
				first.Settings.BackupPath = "/backups";
				// Close writes settings.xml under AppFilesPath. The next constructor reads it
				// before Show, into both Settings and the player volume.
				first.Close();
				Assert.True(File.Exists(Path.Combine(first.AppFilesPath, "settings.xml")));

				MainForm second = new MainForm(null);
				Assert.Equal(37, second.Settings.Volume);
				Assert.Equal(37, second.GetMediaPlayerVolume());
				Assert.Equal("/backups", second.Settings.BackupPath);
				second.Dispose();
			});
		}

		[Fact]
		public void ExceptionInAnEventHandlerIsLoggedAndShown()
		{
			Ui.Run(() =>
			{
				MainForm main = Ui.Main;
				// OnThreadException raises the same event an exception escaping a handler would.
				var messages = Ui.AnswerMessageBoxes(() => Application.OnThreadException(new InvalidOperationException("handler failed")));
				Assert.Contains("handler failed", messages);
				Assert.Contains("System.InvalidOperationException: handler failed", File.ReadAllText(Path.Combine(main.AppFilesPath, "MF.log")));
				Assert.True(main.Visible);
			});
		}
	}
}
