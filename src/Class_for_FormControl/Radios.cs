/*
 * A composite WinForms control that shows a label with a help icon above a bordered panel holding
 * up to five radio buttons side by side. All five buttons are created once in the constructor.
 * Count only hides the extra buttons, and Aligns recomputes the panel, help icon and button bounds
 * whenever the size, the font or Count changes. Button events are passed on through the
 * CheckedChanged and MouseEntered2Button delegate properties. Disabled buttons get their tooltip
 * from a MouseMove handler on the panel rather than from the buttons themselves.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MPlayer_FormVer.Properties;

namespace MPlayer_FormVer.Class_for_FormControl
{
	//<remarks>○ラベル (ヘルプマークとツールチップ付き) と最大 5 つのラジオボタン
	// ○選択中の番号 ChIndex、無効にしたボタンには InvalidToolTipText を表示
	//</remarks>
	public class Radios : UserControl
	{
		#region フィールド

		/// <summary>
		/// Fixes the length of the radios array; every loop over the buttons runs to this bound,
		/// not to count.
		/// </summary>
		private const int maxCount = 5;
		private readonly System.Drawing.Size toolTipSize = new System.Drawing.Size(30, 16);
		private readonly Label label1;
		private readonly PictureBox picBox_Help;
		private readonly Panel panel1;
		private readonly RadioButton[] radios;
		private readonly ToolTip invalidToolTip = new ToolTip();
		/// <summary>
		/// Starts at the maximum, so all five buttons are visible until Count is set.
		/// </summary>
		private int count = maxCount;
		private string toolTipTxt;
		private ToolTip _toolTip;

		#endregion フィールド
		#region プロパティ

		[Browsable(true)]
		public EventHandler CheckedChanged { get; set; }

		[Browsable(true)]
		public EventHandler MouseEntered2Button { get; set; }

		[Description("ラベルの文字列")]
		public string LabelText
		{
			get { return label1.Text; }
			set
			{
				label1.Text = value;
				// The label is AutoSize and its width follows its text, so the help icon is moved
				// to stay right after it.
				picBox_Help.Left = label1.Right;
			}
		}

		[Description("ボタンの数 (1-5)")]
		public int Count
		{
			get { return count; }
			// Clamped to 1..5, so 0 becomes 1 and 9 becomes 5; the lower bound also keeps the
			// width division in Aligns from dividing by zero.
			set { count = Math.Max(1, Math.Min(maxCount, value)); Aligns(); }
		}

		[Description("選択中のボタンの番号 (無ければ -1)")]
		public int ChIndex
		{
			// Searches all five buttons, hidden ones included, and returns -1 when none is
			// checked.
			get { return Array.FindIndex(radios, r => r.Checked); }
			set
			{
				// The value must be below 5 or the array index throws. Checking one button clears
				// the others because they share panel1 as their container, and a negative value
				// clears all of them.
				if (value >= 0) radios[value].Checked = true;
				else foreach (RadioButton r in radios) r.Checked = false;
			}
		}

		[Description("ボタンの文字列")]
		public string[] ButtonString
		{
			get { return radios.Select(r => r.Text).ToArray(); }
			set
			{
				// Strings beyond the fifth are ignored, and a shorter array leaves the remaining
				// buttons' texts unchanged.
				for (int i = 0; i < Math.Min(maxCount, value.Length); ++i) radios[i].Text = value[i];
			}
		}

		[Description("ツールチップの文字列")]
		public string ToolTipString
		{
			get { return toolTipTxt; }
			set
			{
				// Null or empty values are ignored, so the previous tooltip text stays in place.
				if (!string.IsNullOrEmpty(value))
				{
					toolTipTxt = value;
					// The tooltip is created on the first non-empty value and reused after that.
					_toolTip = _toolTip ?? new ToolTip() { AutoPopDelay = 10000 };
					_toolTip.SetToolTip(picBox_Help, value);
				}
			}
		}

		[Description("無効なボタンのツールチップの文字列")]
		public string InvalidToolTipText { get; set; }

		#endregion プロパティ

		#region コンストラクタ

		public Radios()
		{
			label1 = new Label() { AutoSize = true, Location = new Point(15, 2), Text = "label" };
			picBox_Help = new PictureBox() { BackColor = Color.Transparent, SizeMode = PictureBoxSizeMode.Zoom, Image = Resources.helpMark, Size = toolTipSize };
			panel1 = new Panel() { BorderStyle = BorderStyle.FixedSingle };
			radios = Enumerable.Range(0, maxCount).Select(i => new RadioButton() { AutoSize = false, Text = "radio" + (i + 1) }).ToArray();
			foreach (RadioButton r in radios)
			{
				// Fires only for the button that becomes checked, so one selection change raises
				// the event once, with this control as the sender.
				r.CheckedChanged += (s, e) => { if (((RadioButton)s).Checked) CheckedChanged?.Invoke(this, e); };
				// Unlike CheckedChanged, the sender here is the button itself.
				r.MouseEnter += (s, e) => MouseEntered2Button?.Invoke(s, e);
				panel1.Controls.Add(r);
			}
			// 無効なボタンはマウスイベントを受けないので、パネル上の位置で表示する
			panel1.MouseMove += (s, e) =>
			{
				// Only a visible, disabled button under the pointer counts; hit-testing uses the
				// button bounds in panel coordinates.
				RadioButton r = radios.FirstOrDefault(b => b.Visible && !b.Enabled && b.Bounds.Contains(e.Location));
				// Shown 18 px below the pointer for 3000 ms; moving over anything else hides it.
				if (r != null && !string.IsNullOrEmpty(InvalidToolTipText)) invalidToolTip.Show(InvalidToolTipText, panel1, e.X, e.Y + 18, 3000);
				else invalidToolTip.Hide(panel1);
			};
			// The first control added is frontmost, so the help icon and label are drawn over the
			// panel's top border.
			Controls.Add(picBox_Help);
			Controls.Add(label1);
			Controls.Add(panel1);
			Size = new Size(481, 54);
		}

		#endregion コンストラクタ

		#region Methods

		// index のボタンの有効・無効を切り替える
		public void EnableChange(bool enable, int index)
		{
			// The index must be 0..4; a hidden button can be changed as well.
			radios[index].Enabled = enable;
		}

		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);
			Aligns();
		}

		protected override void OnFontChanged(EventArgs e)
		{
			base.OnFontChanged(e);
			Aligns();
		}

		private void Aligns()
		{
			// The panel starts 10 px down so the label sits across its top edge; the height is at
			// least 1 px.
			panel1.SetBounds(0, 10, Width, Math.Max(1, Height - 10));
			picBox_Help.Top = label1.Top + 1;
			picBox_Help.Left = label1.Right;

			// Splits the panel width minus 20 px of margin evenly. For example, width 481 with
			// count 3 gives 153 px per button, with buttons at x 10, 163 and 316.
			int width = (panel1.Width - 20) / count;
			// Buttons are at least 20 px tall and grow with the font.
			int height = Math.Max(FontHeight + 4, 20);
			for (int i = 0; i < maxCount; ++i)
			{
				radios[i].Visible = i < count;
				// Buttons are centred vertically with a 4 px downward offset; hidden buttons still
				// get bounds.
				radios[i].SetBounds(10 + i * width, (panel1.Height - height) / 2 + 4, width, height);
			}
		}

		#endregion Methods
	}
}
