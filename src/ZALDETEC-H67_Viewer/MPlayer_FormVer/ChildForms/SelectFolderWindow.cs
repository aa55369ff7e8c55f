/*
 * Modal dialog that returns a folder in SelectedFolder. The folder is either the root name of a
 * ready removable drive picked from the list, or a folder chosen in a folder browser that starts
 * at initialFolder. Choose sets SelectedFolder and then DialogResult OK, which closes the dialog,
 * so SelectedFolder is meaningful once ShowDialog returns OK. Cancel and Esc return Cancel and
 * leave SelectedFolder null.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MPlayer_FormVer.Properties;

namespace MPlayer_FormVer.ChildForms
{
	/// <summary>
	/// 対象フォルダの選択: リムーバブルドライブ、またはフォルダを開く
	/// </summary>
	public class SelectFolderWindow : Form
	{
		public enum Usages
		{
			DriveSelect,
		}

		private readonly ListBox driveList;
		private readonly string initialFolder;

		public SelectFolderWindow(string initialFolder_, Usages usage)
		{
			initialFolder = initialFolder_;
			Text = Resources.STRING_SELECT_DRIVE;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = false;
			ShowInTaskbar = false;
			BackColor = Color.FromArgb(48, 48, 48);
			ForeColor = Color.White;
			ClientSize = new Size(320, 220);

			Label label = new Label() { Text = Resources.STRING_SELECT_DRIVE, Location = new Point(10, 10), AutoSize = true };
			driveList = new ListBox() { Location = new Point(10, 32), Size = new Size(300, 110), BackColor = Color.FromArgb(32, 32, 32), ForeColor = Color.White };
			// The list is filled once at construction; a drive inserted later appears only in a
			// new dialog.
			foreach (DriveInfo di in DriveInfo.GetDrives().Where(d => d.DriveType == DriveType.Removable && d.IsReady))
				driveList.Items.Add(di.Name);
			Button open = new Button() { Text = Resources.STRING_SELECT_DRIVE_OPEN, Location = new Point(10, 150), Size = new Size(300, 26), FlatStyle = FlatStyle.Flat };
			Button ok = new Button() { Text = "OK", Location = new Point(130, 186), Size = new Size(85, 26), FlatStyle = FlatStyle.Flat, Enabled = false };
			Button cancel = new Button() { Text = Resources.STRING_CANCEL, DialogResult = DialogResult.Cancel, Location = new Point(225, 186), Size = new Size(85, 26), FlatStyle = FlatStyle.Flat };

			// OK is enabled only while a drive is selected, so its click hands Choose a real item.
			driveList.SelectedIndexChanged += (s, e) => ok.Enabled = driveList.SelectedIndex >= 0;
			driveList.DoubleClick += (s, e) => { if (driveList.SelectedIndex >= 0) Choose((string)driveList.SelectedItem); };
			ok.Click += (s, e) => Choose((string)driveList.SelectedItem);
			open.Click += (s, e) => OpenFolder();
			CancelButton = cancel;
			Controls.AddRange(new Control[] { label, driveList, open, ok, cancel });
		}

		public string SelectedFolder { get; private set; }

		private void OpenFolder()
		{
			using (FolderBrowserDialog fbd = new FolderBrowserDialog() { ShowNewFolderButton = false, SelectedPath = initialFolder })
			{
				if (fbd.ShowDialog(this) == DialogResult.OK) Choose(fbd.SelectedPath);
			}
		}

		private void Choose(string folder)
		{
			SelectedFolder = folder;
			DialogResult = DialogResult.OK;
		}
	}
}
