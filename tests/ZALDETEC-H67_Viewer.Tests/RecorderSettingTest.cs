/*
 * Checks the recorder settings window against a settings.bin built in memory. Its values must
 * appear in the radio groups and bars, and OK must write them back after a confirmation box and a
 * success box. A file with an altered header byte or checksum is refused and the defaults are
 * shown. The checksum is the XOR of every byte from offset 16 on and sits at offset 15; it is
 * checked on read and must match again after saving. The last test shows HDR and the largest
 * resolution disabling each other.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MPlayer_FormVer.ChildForms;
using MPlayer_FormVer.Class_for_FormControl;
using Xunit;

namespace ZALDETEC_H67_Viewer.Tests
{
	public class RecorderSettingTest
	{
		// the folder SettingWindow reads, as it combines it
		private static string SystemDir(string card)
		{
			return Path.Combine(card, @".\SYSTEM");
		}

		/// <summary>
		/// Builds a 256-byte image: header text at 0, a 2 at offset 4, six bytes from 7, settings
		/// from 16, version text at 128 and 32 counting bytes at 160.
		/// </summary>
		private static byte[] SettingsBin()
		{
			byte[] b = new byte[256];
			"SETD".Select(c => (byte)c).ToArray().CopyTo(b, 0);
			b[4] = 2;
			new byte[] { 24, 5, 6, 7, 8, 9 }.CopyTo(b, 7);
			// parking: time, overwrite, sense, start, end; audio, event sense, manual/event overwrite
			new byte[] { 3, 0, 4, 2, 3, 0, 1, 0, 0 }.CopyTo(b, 16);
			// guidance, playback volume; normal, manual, event rec time; resolution, HDR; picture period, count; notify
			b[26] = 1; b[27] = 7; b[28] = 2; b[29] = 0; b[30] = 2; b[31] = 1; b[32] = 1; b[34] = 3; b[35] = 2; b[36] = 1;
			// the recorder's version and diagnostic data, which OK writes back as read
			"1.05".Select(c => (byte)c).ToArray().CopyTo(b, 128);
			Enumerable.Range(1, 32).Select(i => (byte)i).ToArray().CopyTo(b, 160);
			// The checksum is filled in last because it covers every byte from 16 to the end.
			b[15] = Checksum(b);
			return b;
		}

		private static byte Checksum(byte[] b)
		{
			// The XOR starts at offset 16, so neither the header nor offset 15 itself feeds into
			// it. Storing the result does not change it.
			return b.Skip(16).Aggregate((byte)0, (c, x) => (byte)(c ^ x));
		}

		private static RadioButton Button(Radios radios, string text)
		{
			// Radio buttons sit one level down inside the Radios control. Single throws when no
			// button, or more than one, has the text.
			return radios.Controls.Cast<Control>().SelectMany(c => c.Controls.OfType<RadioButton>()).Single(r => r.Text == text);
		}

		[Fact]
		public void SettingsFileShowsItsValuesAndOkWritesThemBack()
		{
			string card = Ui.NewDir();
			Directory.CreateDirectory(SystemDir(card));
			byte[] written = SettingsBin();
			File.WriteAllBytes(Path.Combine(SystemDir(card), "settings.bin"), written);
			// A leftover settings.old, which saving is expected to remove.
			File.WriteAllBytes(Path.Combine(SystemDir(card), "settings.old"), new byte[3]);

			Ui.Run(() =>
			{
				_ = Ui.Main;
				using (SettingWindow sw = new SettingWindow(card))
				{
					sw.Show();
					// Worked example of the byte mapping: 3 at offset 16 is parking time index 3,
					// 4 at 18 is sense 4, 2 at 28 is normal time index 2, 1 at 31 is HDR on, 7 at
					// 27 is volume 7, and 1 at 36 is notify index 1.
					Assert.Equal(3, Ui.Get<Radios>(sw, "radioParkRecTime").ChIndex);
					Assert.Equal(4, Ui.Get<Bars>(sw, "barsParkRecSense").Value);
					Assert.Equal(2, Ui.Get<Radios>(sw, "radioNormalRecTime").ChIndex);
					Assert.Equal(1, Ui.Get<Radios>(sw, "radioHdrRec").ChIndex);
					Assert.Equal(7, Ui.Get<Bars>(sw, "barsPbVolume").Value);
					Assert.Equal(1, Ui.Get<Radios>(sw, "radioParkRecNotify").ChIndex);

					// AnswerMessageBoxes clicks Yes on the confirmation and OK on the result.
					var messages = Ui.AnswerMessageBoxes(() => Ui.Get<Button>(sw, "buttonOK").PerformClick());
					Assert.Equal(new[] { "Save the settings to the SD card?", "The settings were saved." }, messages);
				}
			});

			byte[] saved = File.ReadAllBytes(Path.Combine(SystemDir(card), "settings.bin"));
			Assert.Equal(256, saved.Length);
			// Bytes from 16 on and the first 7 come back unchanged. Offset 7 is rewritten as the
			// current year minus 2000, and offset 15 must equal the checksum recomputed over the
			// saved file.
			Assert.Equal(written.Skip(16), saved.Skip(16));
			Assert.Equal(written.Take(7), saved.Take(7));
			Assert.Equal(Checksum(saved), saved[15]);
			Assert.Equal(DateTime.Now.Year - 2000, saved[7]);
			Assert.False(File.Exists(Path.Combine(SystemDir(card), "settings.old")));
		}

		[Fact]
		public void FileWithAWrongHeaderOrChecksumIsRefused()
		{
			// Flips the low bit at offset 0 (header) and at offset 15 (checksum), each on a fresh
			// card.
			foreach (int corrupt in new[] { 0, 15 })
			{
				string card = Ui.NewDir();
				Directory.CreateDirectory(SystemDir(card));
				byte[] bin = SettingsBin();
				bin[corrupt] ^= 0x01;
				File.WriteAllBytes(Path.Combine(SystemDir(card), "settings.bin"), bin);
				Ui.Run(() =>
				{
					_ = Ui.Main;
					SettingWindow sw = null;
					// The constructor itself shows the error box, so it runs inside
					// AnswerMessageBoxes.
					var messages = Ui.AnswerMessageBoxes(() => sw = new SettingWindow(card));
					Assert.Equal(new[] { "The settings file could not be read. Default values are shown." }, messages);
					// the defaults stay
					Assert.Equal(1, Ui.Get<Radios>(sw, "radioParkRecTime").ChIndex);
					Assert.Equal(2, Ui.Get<Bars>(sw, "barsParkRecSense").Value);
					sw.Dispose();
				});
			}
		}

		[Fact]
		public void HdrAndTheLargestResolutionExcludeEachOther()
		{
			Ui.Run(() =>
			{
				_ = Ui.Main;
				SettingWindow sw = null;
				// A new empty folder has no settings.bin, so the constructor's error box is
				// answered here.
				Ui.AnswerMessageBoxes(() => sw = new SettingWindow(Ui.NewDir()));
				Radios hdr = Ui.Get<Radios>(sw, "radioHdrRec"), resolution = Ui.Get<Radios>(sw, "radioVideoResolution");

				// HDR on disables 2340x1296. Choosing resolution index 0 then turns HDR off,
				// disables its ON choice and enables 2340x1296 again. Index 2 enables ON again.
				hdr.ChIndex = 1;
				Assert.False(Button(resolution, "2340x1296").Enabled);
				resolution.ChIndex = 0;
				Assert.Equal(0, hdr.ChIndex);
				Assert.False(Button(hdr, "ON").Enabled);
				Assert.True(Button(resolution, "2340x1296").Enabled);

				resolution.ChIndex = 2;
				Assert.True(Button(hdr, "ON").Enabled);
				sw.Dispose();
			});
		}
	}
}
