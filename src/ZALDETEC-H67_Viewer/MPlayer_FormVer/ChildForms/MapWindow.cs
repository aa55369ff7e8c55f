/*
 * Form hosting a WebBrowser below a right-to-left strip of three image buttons; page scripts can
 * reach MainForm.Instance's public members through ObjectForScripting. Each button only forwards
 * to a MainForm.Instance method. The divide button picks attach or detach by whether this form is
 * currently top-level. A user close while top-level is cancelled and replaced by the attach call,
 * so the form is not destroyed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MPlayer_FormVer.Properties;

namespace MPlayer_FormVer.ChildForms
{
	/// <summary>
	/// 地図 (MainForm の panelMap に入る、または別ウィンドウ)。ボタン: 分離/戻す、最小化、再読み込み
	/// </summary>
	public class MapWindow : Form
	{
		public MapWindow()
		{
			Text = Resources.STRING_MAP;
			ShowInTaskbar = false;
			BackColor = Color.FromArgb(32, 32, 32);

			Browser = new WebBrowser() { Dock = DockStyle.Fill, ScriptErrorsSuppressed = true, ObjectForScripting = MainForm.Instance };
			// Right-to-left flow puts the first button added, minimize, at the far right.
			FlowLayoutPanel buttons = new FlowLayoutPanel() { Dock = DockStyle.Top, Height = 26, FlowDirection = FlowDirection.RightToLeft, BackColor = BackColor };
			ToolTip toolTip = new ToolTip();
			buttons.Controls.Add(CreateButton(Resources.bt_map_minimize, Resources.bt_map_minimize_press, Resources.STRING_MINIMIZE, toolTip, () => MainForm.Instance.HideMapPanel()));
			buttons.Controls.Add(CreateButton(Resources.bt_map_divide, Resources.bt_map_divide_press, Resources.STRING_DIVIDE, toolTip, () =>
			{
				if (TopLevel) MainForm.Instance.AttachMapWindow();
				else MainForm.Instance.DetachMapWindow();
			}));
			buttons.Controls.Add(CreateButton(Resources.bt_map_reload, Resources.bt_map_reload_press, Resources.STRING_RELOAD, toolTip, () => MainForm.Instance.RefreshPage()));
			Controls.Add(Browser);
			Controls.Add(buttons);

			// 分離中に閉じたらメイン画面に戻す
			FormClosing += (s, e) =>
			{
				if (TopLevel && e.CloseReason == CloseReason.UserClosing)
				{
					e.Cancel = true;
					MainForm.Instance.AttachMapWindow();
				}
			};
		}

		public WebBrowser Browser { get; private set; }

		public Size PreviousSize { get; set; }

		private static OrginalButton CreateButton(Image normal, Image pressed, string tip, ToolTip toolTip, Action onClick)
		{
			OrginalButton bt = new OrginalButton()
			{
				Size = new Size(24, 22),
				FlatStyle = FlatStyle.Flat,
				BackgroundImage = normal,
				BackgroundImageLayout = ImageLayout.Zoom,
				NormalBackGroundImage = normal,
				PressedBackGroundImage = pressed,
			};
			// Flat style with border size 0 leaves only the zoomed image visible.
			bt.FlatAppearance.BorderSize = 0;
			toolTip.SetToolTip(bt, tip);
			bt.Click += (s, e) => onClick();
			return bt;
		}
	}
}
