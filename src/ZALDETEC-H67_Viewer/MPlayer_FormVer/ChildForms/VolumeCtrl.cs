/*
 * Shows a borderless dark slider from 0 to 100. It starts at the main form's current player
 * volume, clamped into that range, and sends every new position straight back to the main form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MPlayer_FormVer.ChildForms
{
	/// <summary>
	/// 音量スライダー (再生の音量 0-100)
	/// </summary>
	public class VolumeCtrl : Form
	{
		private readonly TrackBar trackBar;

		public VolumeCtrl()
		{
			FormBorderStyle = FormBorderStyle.None;
			ShowInTaskbar = false;
			BackColor = Color.FromArgb(48, 48, 48);
			trackBar = new TrackBar()
			{
				Orientation = Orientation.Vertical,
				Minimum = 0,
				Maximum = 100,
				TickFrequency = 10,
				TickStyle = TickStyle.None,
				Dock = DockStyle.Fill,
				Value = Math.Max(0, Math.Min(100, MainForm.Instance.GetMediaPlayerVolume())),
			};
			// The starting value is set before this handler is attached, so opening the form sends
			// no volume back.
			trackBar.ValueChanged += (s, e) => MainForm.Instance.SetMediaPlayerVolume(trackBar.Value);
			Controls.Add(trackBar);
		}
	}
}
