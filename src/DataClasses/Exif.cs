/*
 * Writes one EXIF or GPS tag onto a GDI+ image by filling a caller-supplied PropertyItem, with the
 * tag type derived from the tag number.
 */
using System.Drawing;
using System.Drawing.Imaging;

namespace MPlayer_FormVer.DataClass
{
	/// <summary>
	/// EXIF / GPS タグの追加
	/// </summary>
	public static class Exif
	{
		// 値は EXIF のタグ番号
		public enum ID
		{
			GPS_VER = 0x0000,
			LAT_NorS = 0x0001,
			LATITUDE = 0x0002,
			LNG_EorW = 0x0003,
			LONGITUDE = 0x0004,
			SPEED_UNIT = 0x000C,
			SPEED = 0x000D,
			DIR_UNIT = 0x000E,
			DIR = 0x000F,
			GPSTYPE = 0x0012,
			MANUFACTURER = 0x010F,
			SOFTWARE = 0x0131,
			EXIF_VER = 0x9000,
			RECORD_DATE = 0x9003,
		}

		// EXIF の型: 1 BYTE, 2 ASCII, 5 RATIONAL, 7 UNDEFINED
		private static short TypeOf(ID id)
		{
			switch (id)
			{
			case ID.GPS_VER: return 1;
			case ID.LATITUDE:
			case ID.LONGITUDE:
			case ID.SPEED:
			case ID.DIR: return 5;
			case ID.EXIF_VER: return 7;
			// Every other tag, including the hemisphere letters, units, manufacturer and record
			// date, is written as ASCII.
			default: return 2;
			}
		}

		// item は使い回しの PropertyItem (GDI+ は新規に作れないため)
		public static void AddTag(Image image, PropertyItem item, ID id, byte[] value)
		{
			item.Id = (int)id;
			item.Type = TypeOf(id);
			// Len comes from the array, so the caller passes the complete encoded value.
			item.Len = value.Length;
			item.Value = value;
			image.SetPropertyItem(item);
		}
	}
}
