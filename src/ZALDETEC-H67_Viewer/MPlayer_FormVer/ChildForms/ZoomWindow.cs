/*
 * Provides a tool window for manual zoom on MainForm: a 1–4 magnification box, and a black panel
 * standing for the whole video in which a left click or drag picks the view center. Every user
 * change goes through Apply. Apply pushes the magnification and center to MainForm, then reads the
 * center back from the player, so the drawn frame shows the position the player accepted. SetMulti
 * and SetCenter change only local state and the drawing. The updating flag stops SetMulti's write
 * to the box from re-entering Apply.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MPlayer_FormVer.Properties;

namespace MPlayer_FormVer.ChildForms
{
	/// <summary>
	/// 手動の拡大表示: 倍率と、枠内のクリック・ドラッグで表示の中心を設定
	/// </summary>
	public class ZoomWindow : Form
	{
		private readonly NumericUpDown multiBox;
		private readonly Panel viewPanel;
		private int multi = 1;
		/// <summary>
		/// Fractions of the video's width and height, so 0.5, 0.5 is the middle.
		/// </summary>
		private double centerX = 0.5, centerY = 0.5;
		private bool updating;

		public ZoomWindow()
		{
			FormBorderStyle = FormBorderStyle.FixedToolWindow;
			ShowInTaskbar = false;
			Text = Resources.STRING_MAGNIFICATION;
			BackColor = Color.FromArgb(48, 48, 48);
			ForeColor = Color.White;
			ClientSize = new Size(180, 150);

			Label label = new Label() { Text = Resources.STRING_MAGNIFICATION, Location = new Point(8, 10), AutoSize = true };
			multiBox = new NumericUpDown() { Minimum = 1, Maximum = 4, Value = 1, Location = new Point(110, 6), Width = 60 };
			multiBox.ValueChanged += (s, e) => { if (!updating) Apply((int)multiBox.Value, centerX, centerY); };
			viewPanel = new Panel() { Location = new Point(10, 36), Size = new Size(160, 80), BackColor = Color.Black };
			viewPanel.Paint += ViewPanel_Paint;
			viewPanel.MouseDown += ViewPanel_Mouse;
			viewPanel.MouseMove += ViewPanel_Mouse;
			Button reset = new Button() { Text = Resources.STRING_RESET, Location = new Point(10, 120), Size = new Size(160, 24), FlatStyle = FlatStyle.Flat };
			reset.Click += (s, e) =>
			{
				MainForm.Instance.ResetMediaPlayerViewPoint();
				// MainForm was already reset, and SetMulti raises updating, so this write to the
				// box does not go through Apply again.
				SetMulti(1);
				SetCenter(0.5, 0.5);
			};
			Controls.AddRange(new Control[] { label, multiBox, viewPanel, reset });
		}

		public void SetMulti(int multi_)
		{
			multi = multi_;
			updating = true;
			// Clamped because NumericUpDown throws on values outside Minimum..Maximum. The multi
			// field itself keeps the unclamped argument.
			multiBox.Value = Math.Max(multiBox.Minimum, Math.Min(multiBox.Maximum, multi_));
			updating = false;
			viewPanel.Invalidate();
		}

		public void SetCenter(double x, double y)
		{
			centerX = x;
			centerY = y;
			viewPanel.Invalidate();
		}

		// MainForm に設定し、範囲内に収められた中心を読み戻す
		private void Apply(int multi_, double x, double y)
		{
			MainForm.Instance.SetMediaPlayerMultiply(multi_);
			MainForm.Instance.SetMediaPlayerViewPoint(x, y);
			SetMulti(multi_);
			// The player's center is read back instead of reusing x and y, because MainForm may
			// keep the center within range.
			SetCenter(MainForm.Instance.Player.CenterRateX, MainForm.Instance.Player.CenterRateY);
		}

		private void ViewPanel_Mouse(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left) return;
			// MouseMove also lands here, so dragging with the left button held keeps moving the
			// center. On the 160x80 panel, a click at (40, 20) gives center (0.25, 0.25).
			Apply(multi, (double)e.X / viewPanel.Width, (double)e.Y / viewPanel.Height);
		}

		// 映像全体に対する表示範囲の枠
		private void ViewPanel_Paint(object sender, PaintEventArgs e)
		{
			// The frame is the panel size divided by the magnification. At multi 2 it is 80x40,
			// and with center 0.5, 0.5 its top-left corner is (40, 20).
			float w = viewPanel.Width / (float)multi, h = viewPanel.Height / (float)multi;
			using (Pen p = new Pen(Color.FromArgb(106, 236, 247), 2))
				e.Graphics.DrawRectangle(p, (float)(centerX * viewPanel.Width - w / 2), (float)(centerY * viewPanel.Height - h / 2), w - 1, h - 1);
		}
	}
}
