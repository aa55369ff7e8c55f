/*
 * Fixed About dialog built in code. It shows the logo, the app name in a 12 pt bold version of the
 * form font, mainForm.Version.FileVersion formatted through STRING_VERSION, and a read-only
 * scrolling box of five library notice resources. The OK button is both the DialogResult source
 * and the AcceptButton, so Enter or a click closes the dialog with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MPlayer_FormVer.Properties;

namespace MPlayer_FormVer.ChildForms
{
	/// <summary>
	/// バージョン情報: アプリ名、バージョン、ロゴ、使用ライブラリの表示
	/// </summary>
	public class VersionDialog : Form
	{
		public VersionDialog(MainForm mainForm)
		{
			Text = Resources.STRING_MENU_ABOUT_APP;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(480, 360);

			PictureBox logo = new PictureBox() { Image = Resources.logo, SizeMode = PictureBoxSizeMode.Zoom, Location = new Point(12, 12), Size = new Size(64, 64) };
			Label name = new Label() { Text = Resources.STRING_APPNAME, Font = new Font(Font.FontFamily, 12f, FontStyle.Bold), Location = new Point(88, 16), AutoSize = true };
			Label version = new Label() { Text = string.Format(Resources.STRING_VERSION, mainForm.Version.FileVersion), Location = new Point(88, 48), AutoSize = true };
			// Joining with two newlines leaves one blank line between notices; TabStop false keeps
			// focus on OK.
			TextBox notices = new TextBox()
			{
				Multiline = true,
				ReadOnly = true,
				TabStop = false,
				ScrollBars = ScrollBars.Vertical,
				Location = new Point(12, 88),
				Size = new Size(456, 226),
				Text = string.Join(Environment.NewLine + Environment.NewLine, new[] { Resources.DirectShowNet, Resources.GDCL_Mpeg_4_Demultiplexer, Resources.MediaInfoLib, Resources.MediaInfoWrapper, Resources.SharpDX }),
			};
			Button ok = new Button() { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(393, 324), Size = new Size(75, 26) };
			AcceptButton = ok;
			Controls.AddRange(new Control[] { logo, name, version, notices, ok });
		}
	}
}
