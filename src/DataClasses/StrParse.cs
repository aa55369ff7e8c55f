/*
 * Parses with the invariant culture, so '.' is the decimal separator on any locale.
 */
using System;
using System.Globalization;

namespace MPlayer_FormVer.DataClass
{
	/// <summary>
	/// 文字列の変換 (インバリアントカルチャ)
	/// </summary>
	public static class StrParse
	{
		public static DateTime ToDateTime(string str)
		{
			// Unlike the Try methods, this throws on bad input.
			return DateTime.Parse(str, CultureInfo.InvariantCulture);
		}

		public static bool TryInt32(string str, out int value)
		{
			return int.TryParse(str, NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
		}

		public static bool TryDouble(string str, out double value)
		{
			return double.TryParse(str, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
		}
	}
}
