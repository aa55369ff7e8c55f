/*
 * Keeps the removable-drive list in step with hardware changes. RegisterChangeNotify asks the
 * shell to post WM_SHNOTIFY to this form for media insert or remove and drive add or remove.
 * WndProc handles those messages, reloading with an empty folder when the current folder is gone,
 * and then rebuilds the drive combo box or updates one entry's volume label.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Text;

using MPlayer_FormVer.ChildForms;
using MPlayer_FormVer.DataClass;
using MPlayer_FormVer.Properties;
using DsPlayer;

namespace MPlayer_FormVer
{
	partial class MainForm : Form, IMessageFilter
	{
		#region Functions Drawing API
		#region Device registration
		/// <summary>
		/// Layout of the block WParam points to; DwItem1 is read as the PIDL of the affected item.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		private struct SHNOTIFYSTRUCT
		{
			public uint DwItem1;
			public uint DwItem2;
		}

		private struct SHChangeNotifyEntry
		{
			public IntPtr PIdl;
			[MarshalAs(UnmanagedType.Bool)]
			public bool Recursively;
		}

		private enum WM : uint
		{
			WM_DEVICECHANGE = 0x219,
			WM_SHNOTIFY = 0x401
		}

		private enum SHCNF : int
		{
			SHCNF_IDLIST = 0x0000,
			SHCNF_TYPE = 0x00FF
		}

		[Flags]
		private enum SHCNE : uint
		{
			SHCNE_MEDIAINSERTED = 0x00000020,
			SHCNE_MEDIAREMOVED = 0x00000040,
			SHCNE_DRIVEREMOVED = 0x00000080,
			SHCNE_DRIVEADD = 0x00000100
		}
		#endregion Device registration

		/// <summary>
		/// Every WM_SHNOTIFY message is consumed here; all other messages go to the base handler.
		/// </summary>
		protected override void WndProc(ref Message m)
		{
			if (m.Msg == (int)WM.WM_SHNOTIFY)
			{
				// LParam carries the event code for the notification.
				SHCNE lEvent = (SHCNE)(uint)m.LParam;
				if (lEvent == SHCNE.SHCNE_DRIVEREMOVED || lEvent == SHCNE.SHCNE_DRIVEADD)
				{
					// When the loaded folder has vanished, RefreshPlayList with an empty path
					// clears the player and data.
					if (!System.IO.Directory.Exists(baseFolder)) RefreshPlayList(string.Empty);
					GetRemovableDrives();
					return;
				}
				else if (lEvent == SHCNE.SHCNE_MEDIAINSERTED || lEvent == SHCNE.SHCNE_MEDIAREMOVED)
				{
					if (!System.IO.Directory.Exists(baseFolder)) RefreshPlayList(string.Empty);

					// Converts the item's PIDL to a path and uses its first two characters (for
					// example "E:") to find the matching combo entry.
					SHNOTIFYSTRUCT shNotifyStruct = (SHNOTIFYSTRUCT)Marshal.PtrToStructure(m.WParam, typeof(SHNOTIFYSTRUCT));
					StringBuilder strBldr = new StringBuilder(String.Empty);
					SHGetPathFromIDList((IntPtr)shNotifyStruct.DwItem1, strBldr);
					DriveInfo di = new DriveInfo(strBldr.ToString());
					int i = ReturnComboboxIndex(this.comboBox_Drives, strBldr.ToString().Substring(0, 2));
					if (i != -1)
					{
						try
						{
							// The entry becomes drive plus volume label; if reading the label
							// throws, only the drive letter is shown.
							comboBox_Drives.Items[i] = strBldr.ToString().Substring(0, 2) + " " + di.VolumeLabel;
						}
						catch { comboBox_Drives.Items[i] = strBldr.ToString().Substring(0, 2); }
					}
					return;
				}
				return;
			}
			base.WndProc(ref m);
			return;
		}

		/// <summary>
		/// A null PIDL with Recursively set watches from the shell root, and 1 is the entry count.
		/// The registration ID returned is not kept.
		/// </summary>
		uint RegisterChangeNotify()
		{
			SHCNE shMask = SHCNE.SHCNE_MEDIAINSERTED | SHCNE.SHCNE_MEDIAREMOVED | SHCNE.SHCNE_DRIVEREMOVED | SHCNE.SHCNE_DRIVEADD;
			uint wMsg = (uint)WM.WM_SHNOTIFY;

			SHChangeNotifyEntry shCNE = new SHChangeNotifyEntry();
			shCNE.PIdl = IntPtr.Zero;
			shCNE.Recursively = true;

			return SHChangeNotifyRegister(this.Handle, (SHCNF.SHCNF_TYPE), (shMask), wMsg, 1, ref shCNE);
		}

		/// <summary>
		/// Returns the first item whose text contains searchParam, or -1 when none does.
		/// </summary>
		int ReturnComboboxIndex(ComboBox cmb, String searchParam)
		{
			for (int i = 0; i < cmb.Items.Count; i++)
			{
				if (cmb.Items[i].ToString().IndexOf(searchParam) >= 0)
				{
					return i;
				}
			}
			return -1;
		}

		/// <summary>
		/// The change handler is detached while the list is rebuilt, so clearing and refilling it
		/// does not reload the playlist.
		/// </summary>
		void GetRemovableDrives()
		{
			comboBox_Drives.SelectedIndexChanged -= ComboBox_Drives_SelectedIndexChanged;

			if (comboBox_Drives.DroppedDown)
			{
				this.Focus();
			}

			// Remembers the selected drive letter, if any, so it can be selected again after the
			// rebuild.
			string targetDrive = (comboBox_Drives.Items == null || comboBox_Drives.Items.Count == 0 || comboBox_Drives.Text.Length < 2) ? null : comboBox_Drives.Text.Substring(0, 2);
			comboBox_Drives.Items.Clear();

			foreach (DriveInfo dInfo in DriveInfo.GetDrives().Where(di => di.DriveType == DriveType.Removable))
			{
				string drv = dInfo.Name.Substring(0, 2);
				string ttl;
				try
				{
					ttl = dInfo.VolumeLabel;
				}
				catch
				{
					ttl = string.Empty;
				}

				comboBox_Drives.Items.Add((ttl == string.Empty) ? drv : (drv + " " + ttl));
			}

			if (comboBox_Drives.Items.Count > 0)
			{
				comboBox_Drives.Enabled = true;
				// The earlier drive is reselected when still present, otherwise the first entry;
				// with no earlier selection nothing is selected.
				if(targetDrive != null)
					comboBox_Drives.SelectedIndex = (ReturnComboboxIndex(comboBox_Drives, targetDrive) == -1) ? 0 : ReturnComboboxIndex(comboBox_Drives, targetDrive);
			}
			else
			{
				comboBox_Drives.Enabled = false;
			}
			comboBox_Drives.SelectedIndexChanged += ComboBox_Drives_SelectedIndexChanged;
		}
		#endregion Functions Drawing API
	}
}
