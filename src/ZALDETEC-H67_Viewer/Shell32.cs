/*
 * Shell imports used by the drive-change handling: registering for change messages and turning an
 * item PIDL into a file-system path.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace MPlayer_FormVer
{
	partial class MainForm : Form, IMessageFilter
	{
		/// <summary>
		/// Returns a registration ID, or 0 on failure; the notifications arrive as wMsg messages to
		/// hWnd.
		/// </summary>
		[DllImport("shell32.dll", CharSet = CharSet.Auto)]
		static extern uint SHChangeNotifyRegister(IntPtr hWnd, SHCNF fSources, SHCNE fEvents, uint wMsg, Int32 cEntries, ref SHChangeNotifyEntry pFsne);

		/// <summary>
		/// Writes the path for the PIDL into path, which needs room for a full path.
		/// </summary>
		[DllImport("shell32.dll", CharSet = CharSet.Auto)]
		static extern Int32 SHGetPathFromIDList(IntPtr pidl, StringBuilder path);
	}
}
