using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MPlayer_FormVer;
using MPlayer_FormVer.ChildForms;
using MPlayer_FormVer.DataClass;
using Xunit;

namespace ZALDETEC_H67_Viewer.Tests
{
	public class BackupTest
	{
		private static BackupWindow OpenBackup(MainForm main, string card)
		{
			main.RefreshPlayList(card);
			// as ShowBackupWindow builds it
			BackupWindow bw = new BackupWindow(new List<DCFInfo>(Ui.Get<Dictionary<string, DCFInfo>>(main, "videoLists").Values),
											   new List<DCFInfo>(Ui.Get<Dictionary<string, DCFInfo>>(main, "pictureLists").Values), main.BaseFolder);
			bw.Show();
			return bw;
		}

		[Fact]
		public void CheckedVideosAreCopiedWithTheirNmeaFilesKeepingTheirPaths()
		{
			string card = Ui.NewDir();
			DateTime t0 = new DateTime(2026, 1, 1, 0, 0, 0, DateTimeKind.Utc);
			string a = Card.Mp4(Path.Combine(card, "DCIM", "NORMAL", "A.MP4"), 1);
			Card.Nmea(Path.ChangeExtension(a, ".NMEA"), null, t0, 2, 35, 139, 0);
			string b = Card.Mp4(Path.Combine(card, "DCIM", "MANU", "B.MP4"), 1);
			string c = Card.Mp4(Path.Combine(card, "DCIM", "NORMAL", "C.MP4"), 1);
			Card.Nmea(Path.ChangeExtension(c, ".NMEA"), null, t0.AddSeconds(5), 2, 35, 139, 0);
			File.SetLastWriteTime(b, new DateTime(2026, 1, 1, 0, 0, 2));
			Card.Jpg(Path.Combine(card, "DCIM", "PHOTO", "P.JPG"));
			string parent = Ui.NewDir();
			string dest = Directory.CreateDirectory(Path.Combine(parent, "trip")).FullName;

			Ui.Run(() =>
			{
				MainForm main = Ui.Main;
				using (BackupWindow bw = OpenBackup(main, card))
				{
					int ci = bw.FileList.Items.IndexOf(Path.Combine("DCIM", "NORMAL", "C.MP4"));
					bw.FileList.SetItemChecked(ci, false);
					bw.DestinationBox.Text = dest;
					Assert.Null(bw.CheckBeforeBackup());
					bw.StartBackup();
					Assert.True(Ui.PumpUntil(() => !bw.IsBusy));
					Assert.Equal("The backup is complete.", bw.Status);
				}
				Assert.Equal(parent, main.Settings.BackupPath);
			});

			string[] copied = Directory.GetFiles(dest, "*", SearchOption.AllDirectories).Select(f => f.Substring(dest.Length + 1)).OrderBy(f => f).ToArray();
			Assert.Equal(new[] { "DCIM/MANU/B.MP4", "DCIM/NORMAL/A.MP4", "DCIM/NORMAL/A.NMEA", "DCIM/PHOTO/P.JPG" }.Select(p => p.Replace('/', Path.DirectorySeparatorChar)), copied);
			Assert.Equal(File.ReadAllBytes(Path.ChangeExtension(a, ".NMEA")), File.ReadAllBytes(Path.Combine(dest, "DCIM", "NORMAL", "A.NMEA")));
		}

		[Fact]
		public void NewFolderNameMustBeGivenNewAndValid()
		{
			string parent = Ui.NewDir();
			Directory.CreateDirectory(Path.Combine(parent, "old"));
			Assert.Equal("Enter a folder name.", BackupWindow.CheckDirName(parent, " "));
			Assert.Equal("A folder with that name already exists.", BackupWindow.CheckDirName(parent, "old"));
			Assert.Equal("The folder name contains characters that cannot be used.", BackupWindow.CheckDirName(parent, "a:b"));
			Assert.Equal("The folder name contains characters that cannot be used.", BackupWindow.CheckDirName(parent, "a/b"));
			Assert.Null(BackupWindow.CheckDirName(parent, "trip 2"));
		}

		[Fact]
		public void NothingCheckedOrTooLittleSpaceStopsTheBackup()
		{
			string card = Ui.NewDir();
			string big = Card.Mp4(Path.Combine(card, "DCIM", "NORMAL", "BIG.MP4"), 1);
			string dest = Ui.NewDir();
			Ui.Run(() =>
			{
				using (BackupWindow bw = OpenBackup(Ui.Main, card))
				{
					bw.DestinationBox.Text = dest;
					bw.FileList.SetItemChecked(0, false);
					Assert.Equal("No file is checked.", bw.CheckBeforeBackup());
					bw.FileList.SetItemChecked(0, true);
					Assert.Null(bw.CheckBeforeBackup());
					// a sparse file larger than the destination's free space
					using (FileStream fs = new FileStream(big, FileMode.Open)) fs.SetLength(BackupWindow.FreeBytes(dest) + (1L << 30));
					Assert.Equal("There is not enough free space at the destination.", bw.CheckBeforeBackup());
				}
			});
			File.Delete(big);
		}
	}
}
