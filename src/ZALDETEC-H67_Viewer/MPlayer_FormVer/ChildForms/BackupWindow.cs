/*
 * Dialog that copies the checked files, plus each video's info file when one exists, into a
 * destination folder, keeping each path relative to baseFolder. UpdateSpace recomputes the
 * required and free size labels and the button state after each change to the checks or the
 * destination. ExecuteBackup validates with CheckBeforeBackup and asks for confirmation.
 * StartBackup then hands the (source, destination) pairs from CopyTargets to a BackgroundWorker,
 * which copies them and reports percent progress. On success the completion handler stores the
 * destination's parent in MainForm.Instance.Settings.BackupPath.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MPlayer_FormVer.DataClass;
using MPlayer_FormVer.Properties;

namespace MPlayer_FormVer.ChildForms
{
	/// <summary>
	/// バックアップ: チェックした動画 (info ファイルと共に) と静止画を、baseFolder 以下のパスのまま保存先へコピー
	/// </summary>
	public class BackupWindow : Form
	{
		private readonly string baseFolder;
		/// <summary>
		/// Videos followed by pictures. The position of an item in fileList equals its position
		/// here, and CopyTargets relies on that.
		/// </summary>
		private readonly List<DCFInfo> files;
		private readonly CheckedListBox fileList;
		private readonly TextBox destBox;
		private readonly TextBox newDirBox;
		private readonly Label requiredLabel;
		private readonly Label freeLabel;
		private readonly Label statusLabel;
		private readonly ProgressBar progress;
		private readonly Button backupButton;
		private readonly Button cancelButton;
		private readonly Panel settingPanel;
		/// <summary>
		/// Cancellation is cooperative: DoWork checks CancellationPending only between files, so a
		/// copy already in progress finishes first.
		/// </summary>
		private readonly BackgroundWorker worker = new BackgroundWorker() { WorkerReportsProgress = true, WorkerSupportsCancellation = true };

		public BackupWindow(List<DCFInfo> videos, List<DCFInfo> pictures, string baseFolder_)
		{
			baseFolder = baseFolder_ ?? string.Empty;
			files = videos.Concat(pictures).ToList();
			Text = Resources.STRING_BACKUP;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(560, 470);

			settingPanel = new Panel() { Location = new Point(0, 0), Size = new Size(560, 380) };
			fileList = new CheckedListBox() { Location = new Point(10, 10), Size = new Size(540, 200), CheckOnClick = true };
			foreach (DCFInfo f in files) fileList.Items.Add(RelativePath(f.FilePath), true);
			// ItemCheck fires before the checked state changes, so the recount is posted with
			// BeginInvoke to run after the new state applies; nothing is posted before the handle
			// exists.
			fileList.ItemCheck += (s, e) => { if (IsHandleCreated) BeginInvoke((Action)UpdateSpace); };
			Button checkAll = new Button() { Text = Resources.STRING_CHECK_ALL, Location = new Point(10, 214), Size = new Size(130, 26) };
			Button uncheckAll = new Button() { Text = Resources.STRING_UNCHECK_ALL, Location = new Point(146, 214), Size = new Size(130, 26) };
			checkAll.Click += (s, e) => SetAllChecked(true);
			uncheckAll.Click += (s, e) => SetAllChecked(false);

			Label destLabel = new Label() { Text = Resources.STRING_BACKUP_DESTINATION, Location = new Point(10, 252), AutoSize = true };
			destBox = new TextBox() { Location = new Point(10, 272), Size = new Size(500, 24) };
			destBox.TextChanged += (s, e) => UpdateSpace();
			Button browse = new Button() { Text = "...", Location = new Point(514, 271), Size = new Size(36, 26) };
			browse.Click += (s, e) => BrowseDestination();
			newDirBox = new TextBox() { Location = new Point(10, 306), Size = new Size(360, 24) };
			Button createDir = new Button() { Text = Resources.STRING_CREATE_FOLDER, Location = new Point(376, 305), Size = new Size(174, 26) };
			createDir.Click += (s, e) => CreateFolder();
			requiredLabel = new Label() { Location = new Point(10, 344), Size = new Size(260, 20) };
			freeLabel = new Label() { Location = new Point(280, 344), Size = new Size(270, 20) };
			settingPanel.Controls.AddRange(new Control[] { fileList, checkAll, uncheckAll, destLabel, destBox, browse, newDirBox, createDir, requiredLabel, freeLabel });

			statusLabel = new Label() { Location = new Point(10, 384), Size = new Size(540, 20) };
			progress = new ProgressBar() { Location = new Point(10, 406), Size = new Size(540, 18) };
			backupButton = new Button() { Text = Resources.STRING_BACKUP, Location = new Point(330, 434), Size = new Size(105, 28) };
			cancelButton = new Button() { Text = Resources.STRING_CANCEL, Location = new Point(445, 434), Size = new Size(105, 28) };
			backupButton.Click += (s, e) => ExecuteBackup();
			cancelButton.Click += (s, e) => CancelOrClose();
			Controls.AddRange(new Control[] { settingPanel, statusLabel, progress, backupButton, cancelButton });

			worker.DoWork += Worker_DoWork;
			worker.ProgressChanged += (s, e) => progress.Value = e.ProgressPercentage;
			worker.RunWorkerCompleted += Worker_RunWorkerCompleted;
			// While copying, closing is refused and turned into the cancel prompt; the form can
			// close once the worker has finished.
			FormClosing += (s, e) => { if (worker.IsBusy) { e.Cancel = true; CancelOrClose(); } };

			// Setting Text raises TextChanged and so runs UpdateSpace; the explicit call below
			// also covers an empty saved path, where Text does not change.
			destBox.Text = MainForm.Instance.Settings.BackupPath;
			UpdateSpace();
		}

		internal CheckedListBox FileList { get { return fileList; } }
		internal TextBox DestinationBox { get { return destBox; } }
		internal string Status { get { return statusLabel.Text; } }
		internal bool IsBusy { get { return worker.IsBusy; } }

		#region Folder
		// 新しいフォルダ名の確認: 問題なければ null、あればそのメッセージ
		internal static string CheckDirName(string parent, string name)
		{
			if (string.IsNullOrWhiteSpace(name)) return Resources.STRING_NO_DIRNAME;
			// The explicit list rejects separators and wildcard characters even on platforms where
			// GetInvalidFileNameChars does not contain them.
			if (name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || name.IndexOfAny(new[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|' }) >= 0)
				return Resources.STRING_INVALID_CHAR_IN_DIRNAME;
			// An existing file of that name also blocks the name, because CreateDirectory fails on
			// it.
			if (Directory.Exists(Path.Combine(parent, name)) || File.Exists(Path.Combine(parent, name))) return Resources.STRING_DIRNAME_ALREADY_EXISTS;
			return null;
		}

		private void CreateFolder()
		{
			// Without an existing destination folder, the destination caption is shown as the
			// message and nothing is created.
			string msg = Directory.Exists(destBox.Text) ? CheckDirName(destBox.Text, newDirBox.Text) : Resources.STRING_BACKUP_DESTINATION;
			if (msg != null)
			{
				MessageBox.Show(this, msg, Resources.STRING_CREATE_FOLDER);
				return;
			}
			try
			{
				destBox.Text = Directory.CreateDirectory(Path.Combine(destBox.Text, newDirBox.Text)).FullName;
				newDirBox.Text = string.Empty;
			}
			catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
			{
				MessageBox.Show(this, ex.Message, Resources.STRING_CREATE_FOLDER);
			}
		}

		private void BrowseDestination()
		{
			using (FolderBrowserDialog fbd = new FolderBrowserDialog() { SelectedPath = destBox.Text, ShowNewFolderButton = false })
			{
				if (fbd.ShowDialog(this) == DialogResult.OK) destBox.Text = fbd.SelectedPath;
			}
		}
		#endregion Folder

		#region Space
		private void SetAllChecked(bool check)
		{
			for (int i = 0; i < fileList.Items.Count; ++i) fileList.SetItemChecked(i, check);
			UpdateSpace();
		}

		// コピーするファイル (元, 先): 動画は info ファイルも
		private List<Tuple<string, string>> CopyTargets(string destination)
		{
			List<Tuple<string, string>> targets = new List<Tuple<string, string>>();
			// CheckedIndices are positions in fileList and match positions in files, because both
			// were filled in the same order.
			foreach (int i in fileList.CheckedIndices)
			{
				DCFInfo f = files[i];
				targets.Add(Tuple.Create(f.FilePath, Path.Combine(destination, RelativePath(f.FilePath))));
				if (!string.IsNullOrEmpty(f.InfoFilePath) && File.Exists(f.InfoFilePath))
					targets.Add(Tuple.Create(f.InfoFilePath, Path.Combine(destination, RelativePath(f.InfoFilePath))));
			}
			return targets;
		}

		internal long RequiredBytes()
		{
			// An empty destination only builds the pairs. Just the source sizes are summed, so the
			// total does not depend on the destination.
			return CopyTargets(string.Empty).Sum(t => new FileInfo(t.Item1).Length);
		}

		// 保存先のドライブの空き容量 (分からなければ -1)
		internal static long FreeBytes(string folder)
		{
			if (!Directory.Exists(folder)) return -1;
			string full = Path.GetFullPath(folder);
			// Picks the ready drive whose root is the longest prefix of the full path. For
			// /media/usb/Backup, both / and /media/usb/ match, and /media/usb/ is chosen.
			DriveInfo drive = DriveInfo.GetDrives().Where(d => d.IsReady && full.StartsWith(d.RootDirectory.FullName, StringComparison.OrdinalIgnoreCase))
				.OrderByDescending(d => d.RootDirectory.FullName.Length).FirstOrDefault();
			// -1 means unknown; UpdateSpace then shows no free size and CheckBeforeBackup skips
			// the space test.
			return drive == null ? -1 : drive.AvailableFreeSpace;
		}

		// 実行前の確認: 問題なければ null、あればそのメッセージ
		internal string CheckBeforeBackup()
		{
			if (fileList.CheckedIndices.Count == 0) return Resources.STRING_NO_SELECT;
			if (!Directory.Exists(destBox.Text)) return Resources.STRING_BACKUP_DESTINATION;
			long free = FreeBytes(destBox.Text);
			if (free >= 0 && RequiredBytes() > free) return Resources.STRING_NO_SPACE;
			return null;
		}

		private void UpdateSpace()
		{
			long free = FreeBytes(destBox.Text);
			// 1048576 bytes per MB: 5242880 bytes shows as 5.0 MB.
			requiredLabel.Text = string.Format("{0}: {1:N1} MB", Resources.STRING_DISK_REQUIRED, RequiredBytes() / 1048576.0);
			freeLabel.Text = free < 0 ? string.Empty : string.Format("{0}: {1:N1} MB", Resources.STRING_DISK_FREE, free / 1048576.0);
			// Any existing destination enables the button, even with nothing checked; the
			// remaining checks run in CheckBeforeBackup on click.
			backupButton.Enabled = !worker.IsBusy && Directory.Exists(destBox.Text);
		}
		#endregion Space

		#region Copy
		private void ExecuteBackup()
		{
			string msg = CheckBeforeBackup();
			if (msg != null)
			{
				MessageBox.Show(this, msg, Resources.STRING_BACKUP);
				return;
			}
			if (MessageBox.Show(this, Resources.STRING_CONFIRM_BACKUP, Resources.STRING_COMFIRM, MessageBoxButtons.YesNo) != DialogResult.Yes) return;
			StartBackup();
		}

		internal void StartBackup()
		{
			// The pairs are built here on the UI thread and passed as the worker argument, so
			// DoWork never reads the controls. The panel stays disabled so checks and destination
			// cannot change meanwhile.
			settingPanel.Enabled = backupButton.Enabled = false;
			statusLabel.Text = Resources.STRING_EXECUTING;
			progress.Value = 0;
			worker.RunWorkerAsync(CopyTargets(destBox.Text));
		}

		/// <summary>
		/// Shared by the cancel button and closing the window. When idle it closes; when busy it
		/// asks, then only requests cancellation, and the completion handler runs afterwards.
		/// </summary>
		private void CancelOrClose()
		{
			if (!worker.IsBusy)
			{
				Close();
				return;
			}
			if (MessageBox.Show(this, Resources.STRING_CONFIRM_CANCEL, Resources.STRING_COMFIRM, MessageBoxButtons.YesNo) == DialogResult.Yes)
				worker.CancelAsync();
		}

		private void Worker_DoWork(object sender, DoWorkEventArgs e)
		{
			List<Tuple<string, string>> targets = (List<Tuple<string, string>>)e.Argument;
			for (int i = 0; i < targets.Count; ++i)
			{
				if (worker.CancellationPending)
				{
					e.Cancel = true;
					return;
				}
				// Creates the relative subfolders under the destination before each copy; an
				// existing file at the destination is overwritten.
				Directory.CreateDirectory(Path.GetDirectoryName(targets[i].Item2));
				File.Copy(targets[i].Item1, targets[i].Item2, true);
				// Percent after each file: with 3 pairs it reports 33, 66 and 100. An exception
				// ends the loop and arrives as e.Error in the completion handler.
				worker.ReportProgress((i + 1) * 100 / targets.Count);
			}
		}

		private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (e.Error != null) statusLabel.Text = Resources.STRING_ERROR_IN_BACKUP + " " + e.Error.Message;
			else if (e.Cancelled) statusLabel.Text = Resources.STRING_BACKUP_CANCELLED;
			else
			{
				// On success the stored path is the parent of the destination: E:\Backup\Trip,
				// with or without a trailing separator, gives E:\Backup.
				statusLabel.Text = Resources.STRING_BACKUP_DONE;
				// フォルダ選択は保存先を置いたフォルダから始まる
				MainForm.Instance.Settings.BackupPath = Path.GetDirectoryName(Path.GetFullPath(destBox.Text).TrimEnd(Path.DirectorySeparatorChar)) ?? destBox.Text;
			}
			settingPanel.Enabled = true;
			// Also enables the backup button again, which stayed disabled during the copy.
			UpdateSpace();
		}

		private string RelativePath(string path)
		{
			// With base E:\Data, E:\Data\100\a.mp4 becomes 100\a.mp4. A path outside the base, or
			// an empty base whose root is a lone separator, keeps only the file name. The prefix
			// test is ordinal and case-sensitive.
			string root = baseFolder.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
			return (root.Length > 1 && path.StartsWith(root, StringComparison.Ordinal)) ? path.Substring(root.Length) : Path.GetFileName(path);
		}
		#endregion Copy
	}
}
