/*
 * Plain records for the chart: one G-sensor sample with its speed, and the list of samples for one
 * info file path.
 */
using System;
using System.Collections.Generic;

namespace MPlayer_FormVer.DataClass
{
	/// <summary>
	/// Gセンサー値と速度 1 件 (NMEA の $GSENS / $GPRMC)
	/// </summary>
	public class ChartData
	{
		public ChartData()
		{
		}

		public ChartData(DateTime date, double x, double y, double z, double speed)
		{
			Date = date;
			XValue = x;
			YValue = y;
			ZValue = z;
			Speed = speed;
			// A negative speed means no speed, so SpeedValid follows from the sign; the
			// parameterless constructor leaves it false.
			SpeedValid = speed >= 0;
		}

		public DateTime Date { get; set; }
		public double XValue { get; set; }
		public double YValue { get; set; }
		public double ZValue { get; set; }
		public double Speed { get; set; }
		public bool SpeedValid { get; set; }
	}

	/// <summary>
	/// info ファイル 1 つのチャート用データ
	/// </summary>
	public class ChartDataSet
	{
		public string Path { get; set; }
		public List<ChartData> Datas { get; set; } = new List<ChartData>();
	}
}
