/*
 * Plain records for one GPS fix and for the list of fixes from one info file or trip.
 */
using System;
using System.Collections.Generic;

namespace MPlayer_FormVer.DataClass
{
	/// <summary>
	/// 位置情報 1 件 (NMEA の $GPRMC / $GPGGA)
	/// </summary>
	public class LocationData
	{
		public LocationData(DateTime dateTime, double lon, double lat, string name, double speed, double dir, bool speedValid, bool dirValid, int satCount, double dop)
		{
			DateTime = dateTime;
			Lon = lon;
			Lat = lat;
			Name = name;
			Speed = speed;
			Dir = dir;
			SpeedValid = speedValid;
			DirValid = dirValid;
			// Validity is only the range check in Maps.IsInRange, so lon 200 gives false; the
			// public setter can change it afterwards.
			LonLatValid = Maps.IsInRange(lon, lat);
			SatCount = satCount;
			DOP = dop;
		}

		public DateTime DateTime { get; set; }
		public double Lat { get; set; }
		public double Lon { get; set; }
		public string Name { get; set; }
		public double Dir { get; set; }
		public double Speed { get; set; }
		public bool SpeedValid { get; set; }
		public bool DirValid { get; set; }
		public bool LonLatValid { get; set; }
		public int SatCount { get; set; }
		public double DOP { get; set; }
	}

	/// <summary>
	/// info ファイル 1 つ (または 1 トリップ) の位置情報
	/// </summary>
	public class LocationDataSet
	{
		public string Path { get; set; }
		/// <summary>
		/// Starts as an empty list, so callers can add to it without a null check.
		/// </summary>
		public List<LocationData> Datas { get; set; } = new List<LocationData>();
	}
}
