/*
 * Converts NMEA time, date and coordinate fields into UTC DateTime and signed degrees, and
 * converts degrees into EXIF RATIONAL bytes. It also holds small clamping and time-formatting
 * helpers. The parse methods report failure through their bool result and leave MinValue or 0 in
 * the out value.
 */
using System;
using System.Globalization;
using System.Linq;

namespace MPlayer_FormVer.DataClass
{
	/// <summary>
	/// NMEA の値や EXIF 用の値の変換
	/// </summary>
	public static class DataTrans
	{
		// hhmmss(.sss) と ddmmyy から UTC の日時
		public static bool ToDateTime(string hhmmss, string ddmmyy, out DateTime dateTime)
		{
			dateTime = DateTime.MinValue;
			double time;
			int date;
			// The time needs at least six characters so a fractional part is allowed; the date
			// must be exactly six.
			if (hhmmss == null || ddmmyy == null || hhmmss.Length < 6 || ddmmyy.Length != 6) return false;
			if (!StrParse.TryDouble(hhmmss, out time) || !StrParse.TryInt32(ddmmyy, out date) || time < 0 || date < 0) return false;

			// Example: "123456.78" gives hour 12, minute 34 and second 56.78; date "150324" gives
			// day 15, month 3, year 2024.
			int hour = (int)(time / 10000), minute = (int)(time / 100) % 100;
			double second = time % 100;
			int day = date / 10000, month = date / 100 % 100, year = 2000 + date % 100;
			// Checking the day against DaysInMonth keeps the DateTime constructor from throwing on
			// values such as 310224.
			if (hour > 23 || minute > 59 || second >= 60 || month < 1 || month > 12 || day < 1 || day > DateTime.DaysInMonth(year, month)) return false;

			// Seconds are added afterwards so their fractional part is kept.
			dateTime = new DateTime(year, month, day, hour, minute, 0, DateTimeKind.Utc).AddSeconds(second);
			return true;
		}

		// dddmm.mmmm と N/S/E/W から度 (南緯・西経は負)
		public static bool Dmm2Degree(string dmm, string direction, out double degree)
		{
			degree = 0;
			double value;
			if (!StrParse.TryDouble(dmm, out value) || value < 0) return false;

			// Example: "3540.5000" gives 35 degrees and 40.5 minutes, which becomes 35.675.
			double deg = Math.Floor(value / 100);
			double min = value - deg * 100;
			// Minutes of 60 or more make the field invalid.
			if (min >= 60) return false;
			switch (direction)
			{
			case "N":
			case "E":
				degree = deg + min / 60;
				return true;
			case "S":
			case "W":
				degree = -(deg + min / 60);
				return true;
			default:
				// Any other direction, including lower case, fails.
				return false;
			}
		}

		public static double UlBound(double value, double lower, double upper)
		{
			return Math.Max(lower, Math.Min(upper, value));
		}

		public static string ToTimeString(double seconds)
		{
			// Negative values become 0 and hours do not wrap, so 90061 s gives "25:01:01".
			TimeSpan ts = TimeSpan.FromSeconds(Math.Max(0, Math.Floor(seconds)));
			return string.Format(CultureInfo.InvariantCulture, "{0:00}:{1:00}:{2:00}", (int)ts.TotalHours, ts.Minutes, ts.Seconds);
		}

		// EXIF の RATIONAL x3 (度, 分, 秒)
		public static byte[] Degree2DmsRational(double degree)
		{
			double abs = Math.Abs(degree);
			double deg = Math.Floor(abs);
			double min = Math.Floor((abs - deg) * 60);
			double sec = ((abs - deg) * 60 - min) * 60;
			// Example: 35.675 gives 35/1, 40/1 and 3000/100. The sign is dropped, so the
			// hemisphere has to be written separately.
			return GetRational(deg, 0).Concat(GetRational(min, 0)).Concat(GetRational(sec, 2)).ToArray();
		}

		// EXIF の RATIONAL (分子, 分母: 10^decimals、リトルエンディアン)
		public static byte[] GetRational(double value, int decimals)
		{
			// Produces 8 bytes: the numerator and then the denominator, each a 4-byte uint from
			// BitConverter.
			uint denominator = (uint)Math.Pow(10, decimals);
			uint numerator = (uint)Math.Round(Math.Abs(value) * denominator);
			return BitConverter.GetBytes(numerator).Concat(BitConverter.GetBytes(denominator)).ToArray();
		}
	}
}
