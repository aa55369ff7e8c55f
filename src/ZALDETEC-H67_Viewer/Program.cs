/*
 * Runs MainForm on the WinForms message loop, passing it the first command-line argument, or null
 * when none is given.
 */
using System;
using System.Windows.Forms;

namespace MPlayer_FormVer
{
	static class Program
	{
		/// <summary>
		/// アプリケーションのメイン エントリ ポイント。引数はカルチャ名 (RestartApp が渡す)
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MainForm(args.Length > 0 ? args[0] : null));
		}
	}
}
