using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DsPlayer;
using MPlayer_FormVer;
using MPlayer_FormVer.DataClass;
using Xunit;

namespace ZALDETEC_H67_Viewer.Tests
{
	public class CaptureTest
	{
		/// <summary>
		/// Reads the bytes as 32-bit unsigned values, four bytes each, in the machine's byte order.
		/// Each numerator and denominator pair makes one rational. A trailing group of fewer than
		/// four bytes is dropped.
		/// </summary>
		private static uint[] Rationals(byte[] bytes)
		{
			return Enumerable.Range(0, bytes.Length / 4).Select(i => BitConverter.ToUInt32(bytes, i * 4)).ToArray();
		}

		/// <summary>
		/// Degrees and minutes come with denominator 1 and seconds with denominator 100. For
		/// example 0.754813 × 60 = 45.28878, and 0.28878 × 60 = 17.3268, which rounds to 1733/100.
		/// </summary>
		[Fact]
		public void LatitudeBecomesDegreesMinutesAndSecondsRationals()
		{
			// 35.67773 = 35° 40' 39.828"
			Assert.Equal(new uint[] { 35, 1, 40, 1, 3983, 100 }, Rationals(DataTrans.Degree2DmsRational(35.67773)));
			// the sign goes into the N/S, E/W tag, not the value
			Assert.Equal(new uint[] { 139, 1, 45, 1, 1733, 100 }, Rationals(DataTrans.Degree2DmsRational(-139.754813)));
		}

		[Fact]
		public void RationalKeepsTheGivenDecimals()
		{
			// Zero decimals rounds 82.6 up to 83/1. Two decimals gives 82.654 × 100 = 8265.4,
			// which rounds to 8265/100.
			Assert.Equal(new uint[] { 83, 1 }, Rationals(DataTrans.GetRational(82.6, 0)));
			Assert.Equal(new uint[] { 8265, 100 }, Rationals(DataTrans.GetRational(82.654, 2)));
		}

		[Fact]
		public void SaveFileWritesTheChosenFormat()
		{
			string dir = Ui.NewDir();
			using (Bitmap bmp = new Bitmap(64, 36))
			{
				foreach (var f in new[] { Tuple.Create("a.jpg", ImageFormat.Jpeg), Tuple.Create("a.png", ImageFormat.Png), Tuple.Create("a.bmp", ImageFormat.Bmp) })
				{
					string path = Path.Combine(dir, f.Item1);
					// Each format must read back at the same size and with the same format GUID.
					Assert.True(ImageProcess.SaveFile(bmp, path, f.Item2, 90));
					using (Image back = Image.FromFile(path))
					{
						Assert.Equal(new Size(64, 36), back.Size);
						Assert.Equal(f.Item2.Guid, back.RawFormat.Guid);
					}
				}
				// A path whose folder does not exist gives false instead of throwing.
				Assert.False(ImageProcess.SaveFile(bmp, Path.Combine(dir, "missing", "a.png"), ImageFormat.Png, 90));
			}
		}

		[Fact]
		public void CancelledCaptureWhilePlayingPlaysOnAndTheDialogOpensInTheVideosFolder()
		{
			string card = Ui.NewDir();
			Card.Mp4(Path.Combine(card, "DCIM", "NORMAL", "A0001.MP4"), 30);
			Ui.Run(() =>
			{
				MainForm main = Ui.Main;
				main.RefreshPlayList(card);
				Assert.Equal(VideoPlayer.PLAYSTATE.PLAY, main.Player.PlayState);
				string saveIn = null;
				// PerformClick blocks while the modal save dialog runs its loop. So the dialog is
				// found and closed from a timer tick.
				using (Timer timer = new Timer() { Interval = 50 })
				{
					// the save dialog (Mono's own form) is closed, which cancels it
					timer.Tick += (s, e) =>
					{
						foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "DialogForm" && f.Visible).ToList())
						{
							// The folder box is read before closing. It must show the name of the
							// playing video's folder.
							saveIn = dialog.Controls.Cast<Control>().Single(c => c.GetType().Name == "DirComboBox").Text;
							dialog.Close();
						}
					};
					timer.Start();
					Ui.Get<Button>(main, "button_Capt").PerformClick();
				}
				Assert.Equal("NORMAL", saveIn);
				// Cancelling must leave playback running.
				Assert.Equal(VideoPlayer.PLAYSTATE.PLAY, main.Player.PlayState);
			});
		}
	}
}
