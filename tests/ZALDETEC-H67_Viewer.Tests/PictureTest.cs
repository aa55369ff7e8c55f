/*
 * Exercises picture viewing in the main window. A card folder with two JPEGs of different sizes is
 * loaded into the play list. The tests show the pictures, step through them, toggle full screen,
 * zoom to quarters and clamp view points. Each result is read back from the picture window or the
 * player. Every test body goes through Ui.Run, so all Forms calls happen on the one UI thread, and
 * Ui.Main supplies the main window.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MPlayer_FormVer;
using MPlayer_FormVer.ChildForms;
using Xunit;

namespace ZALDETEC_H67_Viewer.Tests
{
	public class PictureTest
	{
		/// <summary>
		/// Reads the pixel at the middle of the displayed image, so the tests can tell from its
		/// colour which quarter of the picture is in view.
		/// </summary>
		private static Color Centre(Image image)
		{
			return ((Bitmap)image).GetPixel(image.Width / 2, image.Height / 2);
		}

		/// <summary>
		/// The two sizes, 200x100 and 120x60, let the tests tell which picture is shown from
		/// DisplayedImage.Size. The write times put P0001 before P0002.
		/// </summary>
		private static string TwoPictures()
		{
			string card = Ui.NewDir();
			File.SetLastWriteTime(Card.Jpg(Path.Combine(card, "DCIM", "PHOTO", "P0001.JPG"), 200, 100), new System.DateTime(2026, 1, 1));
			File.SetLastWriteTime(Card.Jpg(Path.Combine(card, "DCIM", "PHOTO", "P0002.JPG"), 120, 60), new System.DateTime(2026, 1, 2));
			return card;
		}

		[Fact]
		public void PicturesShowOverThePlayerStepWithNextAndFullScreenTogglesOnDoubleClick()
		{
			string card = TwoPictures();
			Ui.Run(() =>
			{
				MainForm main = Ui.Main;
				main.RefreshPlayList(card);
				PlayListWindow list = Ui.Get<PlayListWindow>(main, "playlistWindow");
				PictureWindow pw = main.PicWindow;

				// Playing picture index 0 makes the picture window visible at the 200x100 size of
				// the first file.
				list.PlayItem(0, PlayListWindow.PLAY_TARGET.PICTURE);
				Assert.True(pw.Visible);
				Assert.Equal(new Size(200, 100), pw.DisplayedImage.Size);

				Ui.Get<Button>(main, "button_Next").PerformClick();
				Assert.Equal(1, list.GetCurrentIndex(PlayListWindow.PLAY_TARGET.PICTURE));
				Assert.Equal(new Size(120, 60), pw.DisplayedImage.Size);
				// Next on the last picture leaves the index at 1; it does not wrap back to 0.
				Ui.Get<Button>(main, "button_Next").PerformClick();
				Assert.Equal(1, list.GetCurrentIndex(PlayListWindow.PLAY_TARGET.PICTURE));
				Ui.Get<Button>(main, "button_Prev").PerformClick();
				Assert.Equal(new Size(200, 100), pw.DisplayedImage.Size);

				// The first double click detaches the window as a top-level form covering the
				// screen of the main window. The second puts it back into Panel_mediaPlayer, still
				// visible.
				pw.PB_DoubleClick();
				Assert.True(pw.TopLevel && pw.FullScreen);
				Assert.Equal(Screen.FromControl(main).Bounds, pw.Bounds);
				pw.PB_DoubleClick();
				Assert.False(pw.TopLevel || pw.FullScreen);
				Assert.Same(main.Panel_mediaPlayer, pw.Parent);
				Assert.True(pw.Visible);

				Ui.Get<Button>(main, "button_Stop").PerformClick();
				Assert.False(pw.Visible);
			});
		}

		[Fact]
		public void PositionMenusShowTheMatchingQuarterAtTwiceTheSize()
		{
			string card = TwoPictures();
			Ui.Run(() =>
			{
				MainForm main = Ui.Main;
				main.RefreshPlayList(card);
				Ui.Get<PlayListWindow>(main, "playlistWindow").PlayItem(0, PlayListWindow.PLAY_TARGET.PICTURE);
				PictureWindow pw = main.PicWindow;

				// Top-left at twice the size shows half of each side: 200x100 becomes 100x50.
				// Player.Multi turns to 2, so the picture zoom and the player share one
				// multiplier.
				Ui.Get<ToolStripMenuItem>(main, "PosTLMenuItem").PerformClick();
				Assert.Equal(new Size(100, 50), pw.DisplayedImage.Size);
				Assert.True(Centre(pw.DisplayedImage).R > 200 && Centre(pw.DisplayedImage).B < 60);
				Assert.Equal(2, main.Player.Multi);

				Ui.Get<ToolStripMenuItem>(main, "PosTRMenuItem").PerformClick();
				Assert.True(Centre(pw.DisplayedImage).G > 200 && Centre(pw.DisplayedImage).R < 60);
				Ui.Get<ToolStripMenuItem>(main, "PosBLMenuItem").PerformClick();
				Assert.True(Centre(pw.DisplayedImage).B > 200 && Centre(pw.DisplayedImage).R < 60);
				Ui.Get<ToolStripMenuItem>(main, "PosBRMenuItem").PerformClick();
				Assert.True(Centre(pw.DisplayedImage).R > 200 && Centre(pw.DisplayedImage).B > 200);
				// After bottom-right the vertical centre is 0.75, the middle of the lower half.
				Assert.Equal(0.75, main.Player.CenterRateY);

				Ui.Get<ToolStripMenuItem>(main, "PosALLMenuItem").PerformClick();
				Assert.Equal(new Size(200, 100), pw.DisplayedImage.Size);
				Assert.Equal(1, main.Player.Multi);
			});
		}

		[Fact]
		public void ViewPointStaysWithinTheMagnifiedBounds()
		{
			Ui.Run(() =>
			{
				MainForm main = Ui.Main;
				// At multiply 4 a quarter of each axis is visible, so the centre can only range
				// from 0.125 to 0.875. The value 0.99 clamps to 0.875 and 0.01 clamps to 0.125,
				// and the picture window holds the same value as the player.
				main.SetMediaPlayerMultiply(4);
				main.SetMediaPlayerViewPoint(0.99, 0.01);
				Assert.Equal(0.875, main.Player.CenterRateX);
				Assert.Equal(0.125, main.PicWindow.CenterRateY);
				// At multiply 1 the whole frame is visible, so 0.5 is the only centre allowed on
				// either axis.
				main.SetMediaPlayerMultiply(1);
				main.SetMediaPlayerViewPoint(0.2, 0.9);
				Assert.Equal(0.5, main.Player.CenterRateX);
				Assert.Equal(0.5, main.Player.CenterRateY);
			});
		}
	}
}
