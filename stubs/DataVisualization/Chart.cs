// Stand-in for System.Windows.Forms.DataVisualization (the Microsoft chart control), which Mono does not implement.
// Only the members MainForm and its Designer use: it keeps the chart areas, axes and series points, draws the series
// as lines in the plot area, and answers Axis.ValueToPixelPosition from the axis range and the control's size.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
	public enum AntiAliasingStyles { None, Text, Graphics, All }
	public enum AxisArrowStyle { None, Triangle, SharpTriangle, Lines }
	public enum AxisType { Primary, Secondary }
	public enum ChartDashStyle { NotSet, Dash, DashDot, DashDotDot, Dot, Solid }
	public enum GradientStyle { None, LeftRight, TopBottom, Center, DiagonalLeft, DiagonalRight, HorizontalCenter, VerticalCenter }
	public enum SeriesChartType { Point, FastPoint, Line, Spline, FastLine }
	public enum TickMarkStyle { None, OutsideArea, InsideArea, AcrossAxis }

	public class Chart : Control, ISupportInitialize
	{
		public Chart()
		{
			ChartAreas = new ChartAreaCollection(this);
			Series = new SeriesCollection(this);
			SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
		}

		public AntiAliasingStyles AntiAliasing { get; set; }
		public ChartAreaCollection ChartAreas { get; private set; }
		public SeriesCollection Series { get; private set; }

		public void BeginInit() { SuspendLayout(); }
		public void EndInit() { ResumeLayout(); Invalidate(); }

		/// <summary>
		/// Draws only the plot background, one line per primary axis and every qualifying series as
		/// a polyline. The real Chart also draws labels, grids, tick marks and titles, and honours
		/// ChartType, gradients and AntiAliasing, all of which this stub ignores.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			foreach (ChartArea area in ChartAreas)
			{
				RectangleF plot = area.PlotRectangle();
				using (Brush b = new SolidBrush(area.BackColor))
					e.Graphics.FillRectangle(b, plot);
				foreach (Axis axis in new[] { area.AxisX, area.AxisY })
					using (Pen p = new Pen(axis.LineColor))
						if (axis == area.AxisX) e.Graphics.DrawLine(p, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
						else e.Graphics.DrawLine(p, plot.Left, plot.Top, plot.Left, plot.Bottom);

				foreach (Series s in Series.Where(s => s.Points.Count > 1 && (s.ChartArea == null || s.ChartArea == area.Name || ChartAreas.Count == 1)))
				{
					Axis yAxis = s.YAxisType == AxisType.Secondary ? area.AxisY2 : area.AxisY;
					// An X value of 0 is replaced by the point's index plus one for each point
					// separately. The real Chart plots by index only when every X value in the
					// series is zero.
					PointF[] pts = s.Points.Select((p, i) => new PointF((float)area.AxisX.ValueToPixelPosition(p.XValue == 0 ? i + 1 : p.XValue),
																		(float)yAxis.ValueToPixelPosition(p.YValues[0]))).ToArray();
					using (Pen pen = new Pen(s.Color.IsEmpty ? ForeColor : s.Color))
						e.Graphics.DrawLines(pen, pts);
				}
			}
		}

		internal void Changed() { Invalidate(); }
	}

	public class ChartAreaCollection : Collection<ChartArea>
	{
		private readonly Chart owner;
		internal ChartAreaCollection(Chart owner_) { owner = owner_; }
		protected override void InsertItem(int index, ChartArea item)
		{
			item.Owner = owner;
			if (string.IsNullOrEmpty(item.Name)) item.Name = "ChartArea" + (Count + 1);
			base.InsertItem(index, item);
			owner.Changed();
		}
	}

	public class SeriesCollection : Collection<Series>
	{
		private readonly Chart owner;
		internal SeriesCollection(Chart owner_) { owner = owner_; }
		protected override void InsertItem(int index, Series item)
		{
			item.Owner = owner;
			base.InsertItem(index, item);
			owner.Changed();
		}
	}

	public class ElementPosition
	{
		public float X { get; set; }
		public float Y { get; set; }
		public float Width { get; set; } = 100f;
		public float Height { get; set; } = 100f;
	}

	public class ChartArea
	{
		public ChartArea()
		{
			AxisX = new Axis(this, true, false);
			AxisX2 = new Axis(this, true, true);
			AxisY = new Axis(this, false, false);
			AxisY2 = new Axis(this, false, true);
		}

		internal Chart Owner { get; set; }
		public string Name { get; set; }
		public Axis AxisX { get; private set; }
		public Axis AxisX2 { get; private set; }
		public Axis AxisY { get; private set; }
		public Axis AxisY2 { get; private set; }
		public Color BackColor { get; set; }
		public Color BackSecondaryColor { get; set; }
		public GradientStyle BackGradientStyle { get; set; }
		public ElementPosition Position { get; } = new ElementPosition();

		// 位置はコントロールに対するパーセント
		internal RectangleF PlotRectangle()
		{
			// The plot fills the whole Position rectangle, as percentages of the client area. The
			// real Chart shrinks the inner plot to leave room for labels and titles.
			Size sz = Owner == null ? Size.Empty : Owner.ClientSize;
			return new RectangleF(sz.Width * Position.X / 100f, sz.Height * Position.Y / 100f,
								  sz.Width * Position.Width / 100f, sz.Height * Position.Height / 100f);
		}

		internal IEnumerable<Series> SeriesOn(Axis axis)
		{
			if (Owner == null) return Enumerable.Empty<Series>();
			return Owner.Series.Where(s => axis.IsX || (s.YAxisType == AxisType.Secondary) == axis.IsSecondary);
		}
	}

	public class Axis
	{
		private readonly ChartArea area;

		internal Axis(ChartArea area_, bool isX, bool isSecondary)
		{
			area = area_;
			IsX = isX;
			IsSecondary = isSecondary;
		}

		internal bool IsX { get; private set; }
		internal bool IsSecondary { get; private set; }

		public AxisArrowStyle ArrowStyle { get; set; }
		public double Crossing { get; set; } = double.NaN;
		public double Interval { get; set; }
		public double Maximum { get; set; } = double.NaN;
		public double Minimum { get; set; } = double.NaN;
		public float MaximumAutoSize { get; set; } = 75f;
		public Color LineColor { get; set; } = Color.Black;
		public string Title { get; set; }
		public Font TitleFont { get; set; }
		public Color TitleForeColor { get; set; }
		public StringAlignment TitleAlignment { get; set; }
		public LabelStyle LabelStyle { get; } = new LabelStyle();
		public Grid MajorGrid { get; } = new Grid();
		public TickMark MajorTickMark { get; } = new TickMark();
		public AxisScaleBreakStyle ScaleBreakStyle { get; } = new AxisScaleBreakStyle();

		// 自動の範囲: X は点の番号 1..N、Y は値の最小..最大
		private void Range(out double min, out double max)
		{
			List<Series> series = area.SeriesOn(this).Where(s => s.Points.Count > 0).ToList();
			double autoMin, autoMax;
			// The real Chart takes the automatic X range from the points' X values. This stub
			// ignores XValue here and uses only the point count.
			if (series.Count == 0) { autoMin = 0; autoMax = 1; }
			else if (IsX) { autoMin = 1; autoMax = series.Max(s => s.Points.Count); }
			else
			{
				autoMin = series.Min(s => s.Points.Min(p => p.YValues[0]));
				autoMax = series.Max(s => s.Points.Max(p => p.YValues[0]));
			}
			min = double.IsNaN(Minimum) ? autoMin : Minimum;
			max = double.IsNaN(Maximum) ? autoMax : Maximum;
			if (max <= min) max = min + 1;
		}

		public double ValueToPixelPosition(double axisValue)
		{
			double min, max;
			Range(out min, out max);
			RectangleF plot = area.PlotRectangle();
			double rate = (axisValue - min) / (max - min);
			return IsX ? plot.Left + rate * plot.Width : plot.Bottom - rate * plot.Height;
		}
	}

	public class LabelStyle
	{
		public bool Enabled { get; set; } = true;
		public Color ForeColor { get; set; }
		public Font Font { get; set; }
		public double Interval { get; set; }
	}

	public class Grid
	{
		public bool Enabled { get; set; } = true;
		public Color LineColor { get; set; }
		public double Interval { get; set; }
		public ChartDashStyle LineDashStyle { get; set; }
	}

	public class TickMark
	{
		public double Interval { get; set; }
		public Color LineColor { get; set; }
		public TickMarkStyle TickMarkStyle { get; set; }
		public float Size { get; set; } = 1f;
	}

	public class AxisScaleBreakStyle
	{
		public int MaxNumberOfBreaks { get; set; }
	}

	public class Series
	{
		public Series()
		{
			Points = new DataPointCollection(this);
		}

		internal Chart Owner { get; set; }
		public string Name { get; set; }
		public string ChartArea { get; set; }
		public SeriesChartType ChartType { get; set; }
		public bool IsVisibleInLegend { get; set; } = true;
		public string LegendText { get; set; }
		public AxisType YAxisType { get; set; }
		public Color Color { get; set; }
		public DataPointCollection Points { get; private set; }
	}

	public class DataPointCollection : Collection<DataPoint>
	{
		private readonly Series series;
		internal DataPointCollection(Series series_) { series = series_; }
		protected override void InsertItem(int index, DataPoint item)
		{
			base.InsertItem(index, item);
			if (series.Owner != null) series.Owner.Changed();
		}
		protected override void ClearItems()
		{
			base.ClearItems();
			if (series.Owner != null) series.Owner.Changed();
		}
	}

	public class DataPoint
	{
		public DataPoint(double xValue, double yValue)
		{
			XValue = xValue;
			YValues = new double[] { yValue };
		}

		public double XValue { get; set; }
		public double[] YValues { get; set; }
	}
}
