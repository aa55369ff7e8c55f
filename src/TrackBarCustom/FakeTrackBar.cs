/*
 * Owner-drawn slider over an int range, drawn with a thumb image or a filled circle. The stored
 * value changes only in the Value setter, which clamps it to minimum..maximum, repaints and raises
 * ValueChanged only on a real change. OnPaint and the left-button mouse handlers convert between
 * value and x through ValueToX and XToValue, over the bar between the two margins. Between
 * BeginInit and EndInit values are stored unclamped and raise no event.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TrackBarCustom
{
	/// <summary>
	/// 描画するトラックバー。左右 barMargin の内側がバー、つまみ画像 Thumb を現在値の位置に描く
	/// </summary>
	public class FakeTrackBar : Control, ISupportInitialize
	{
		private const int barMargin = 12;
		private int minimum;
		private int maximum = 10;
		private int value;
		private bool initializing;

		public event EventHandler ValueChanged;

		public FakeTrackBar()
		{
			SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
			BackColor = Color.Transparent;
			ThumbSize = new Size(19, 19);
			Thick = 3;
			BarColorSelected = Color.SteelBlue;
			BarColorUnselected = Color.Gray;
		}

		#region Properties
		public int Minimum
		{
			get { return minimum; }
			// Keeps minimum <= maximum and clamps the current value again through Value, which may
			// raise ValueChanged.
			set { minimum = value; if (maximum < minimum) maximum = minimum; Value = this.value; }
		}

		public int Maximum
		{
			get { return maximum; }
			set { maximum = value; if (minimum > maximum) minimum = maximum; Value = this.value; }
		}

		public int Value
		{
			get { return value; }
			set
			{
				// Range 0..10: setting 15 stores 10 and raises the event once; setting 15 again
				// returns early because v already equals the stored value.
				int v = initializing ? value : Math.Max(minimum, Math.Min(maximum, value));
				if (v == this.value) return;
				this.value = v;
				Invalidate();
				if (!initializing) ValueChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		public Size ThumbSize { get; set; }
		public Image Thumb { get; set; }
		public int Thick { get; set; }
		public int ThickSelected { get; set; }
		public Color BarColorSelected { get; set; }
		public Color BarColorUnselected { get; set; }
		#endregion Properties

		public void BeginInit()
		{
			initializing = true;
		}

		public void EndInit()
		{
			initializing = false;
			// Assigns the stored value again, so a value set out of range during initialisation is
			// clamped now and raises the event if clamping changed it.
			Value = value;
		}

		// 値 → つまみ中心の X 座標
		private int ValueToX(int v)
		{
			int width = Math.Max(1, Width - barMargin * 2);
			// Width 124 gives a 100 px bar; range 0..10 and v = 3 give x = 12 + 300/10 = 42. The
			// long product avoids overflow on wide ranges, and an empty range puts the thumb at
			// the left margin.
			return maximum == minimum ? barMargin : barMargin + (int)((long)(v - minimum) * width / (maximum - minimum));
		}

		private int XToValue(int x)
		{
			int width = Math.Max(1, Width - barMargin * 2);
			// Inverse of ValueToX with rounding: x = 42 gives 3 again. An x outside the bar gives
			// a value outside the range, which the Value setter clamps.
			return minimum + (int)Math.Round((double)(x - barMargin) * (maximum - minimum) / width);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			int y = Height / 2;
			int x = ValueToX(value);
			using (Pen unselected = new Pen(BarColorUnselected, Math.Max(1, Thick)))
				e.Graphics.DrawLine(unselected, barMargin, y, Width - barMargin, y);
			// A ThickSelected of 0 or less falls back to Thick; both pens are at least 1 px wide.
			using (Pen selected = new Pen(BarColorSelected, Math.Max(1, ThickSelected > 0 ? ThickSelected : Thick)))
				e.Graphics.DrawLine(selected, barMargin, y, x, y);

			Rectangle thumbRect = new Rectangle(x - ThumbSize.Width / 2, y - ThumbSize.Height / 2, ThumbSize.Width, ThumbSize.Height);
			if (Thumb != null) e.Graphics.DrawImage(Thumb, thumbRect);
			else using (Brush b = new SolidBrush(BarColorSelected)) e.Graphics.FillEllipse(b, thumbRect);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left) Value = XToValue(e.X);
			base.OnMouseDown(e);
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left) Value = XToValue(e.X);
			base.OnMouseMove(e);
		}
	}
}
