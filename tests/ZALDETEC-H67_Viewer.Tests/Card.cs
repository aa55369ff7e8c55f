using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace ZALDETEC_H67_Viewer.Tests
{
	// Writes the files of a dash camera card: MP4s (their header boxes only), NMEA info files and JPG pictures.
	static class Card
	{
		/// <summary>
		/// Writes only ftyp and moov(mvhd, trak(tkhd)), with no media data. The duration and frame
		/// size are all that can be read from it.
		/// </summary>
		public static string Mp4(string path, double seconds)
		{
			// The big-endian size counts the 8-byte size-and-type header plus the body.
			Func<string, byte[][], byte[]> box = (type, parts) =>
			{
				byte[] body = parts.SelectMany(p => p).ToArray();
				return BigEndian(8 + body.Length).Concat(Encoding.ASCII.GetBytes(type)).Concat(body).ToArray();
			};
			// The 12 zero bytes are version/flags and the two times. The timescale is 1000, so the
			// duration is in milliseconds (2 s gives 2000). The 80 zero bytes fill the rest of a
			// version 0 mvhd.
			byte[] mvhd = box("mvhd", new[] { new byte[12], BigEndian(1000), BigEndian((int)(seconds * 1000)), new byte[80] });
			// The width and height follow 76 bytes of header and matrix, as 16.16 fixed point: 320
			// << 16 means 320.0.
			byte[] tkhd = box("tkhd", new[] { new byte[76], BigEndian(320 << 16), BigEndian(180 << 16) });
			byte[] moov = box("moov", new[] { mvhd, box("trak", new[] { tkhd }) });
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			File.WriteAllBytes(path, box("ftyp", new[] { Encoding.ASCII.GetBytes("isom"), new byte[4] }).Concat(moov).ToArray());
			return path;
		}

		// blocks of one $GPRMC (every 0.5 s), five $GSENS and one $GPGGA; position moves east, speed in knots
		public static string Nmea(string path, string trip, DateTime startUtc, int blocks, double lat, double lon, double knots)
		{
			List<string> lines = new List<string>();
			if (trip != null) lines.Add("$GTRIP," + trip);
			for (int i = 0; i < blocks; ++i)
			{
				// Each block is half a second after the previous one.
				DateTime t = startUtc.AddSeconds(i * 0.5);
				// Longitude grows by 0.0001 degree per block, so every position is distinct.
				string pos = Dmm(lat, "N", "S") + "," + Dmm(lon + i * 0.0001, "E", "W");
				// Speed grows by one knot per block. The course is always 90.0, and the date is
				// written as ddMMyy.
				lines.Add(string.Format(CultureInfo.InvariantCulture, "$GPRMC,{0:HHmmss.ff},A,{1},{2:f1},{3:f1},{0:ddMMyy},,,A*00", t, pos, knots + i, 90.0));
				for (int k = 0; k < 5; ++k) lines.Add(string.Format(CultureInfo.InvariantCulture, "$GSENS,{0:f3},{1:f3},{2:f3}", 0.01 * (i * 5 + k), -0.02, 1.0));
				lines.Add(string.Format(CultureInfo.InvariantCulture, "$GPGGA,{0:HHmmss.ff},{1},1,08,0.9,10.0,M,40.0,M,,*00", t, pos));
			}
			File.WriteAllLines(path, lines);
			return path;
		}

		/// <summary>
		/// 35.5 gives "3530.0000,N": 35 degrees, then 0.5 × 60 = 30 minutes. The sign only chooses
		/// the letter.
		/// </summary>
		public static string Dmm(double v, string pos, string neg)
		{
			double a = Math.Abs(v);
			int d = (int)a;
			return string.Format(CultureInfo.InvariantCulture, "{0}{1:00.0000},{2}", d, (a - d) * 60, v >= 0 ? pos : neg);
		}

		// a picture of four coloured quarters: top-left red, top-right green, bottom-left blue, bottom-right white
		public static string Jpg(string path, int width = 200, int height = 100)
		{
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			using (Bitmap bmp = new Bitmap(width, height))
			using (Graphics g = Graphics.FromImage(bmp))
			{
				// Lime is pure green, so the picture tests can tell the quarters apart by one
				// strong channel each.
				g.FillRectangle(Brushes.Red, 0, 0, width / 2, height / 2);
				g.FillRectangle(Brushes.Lime, width / 2, 0, width / 2, height / 2);
				g.FillRectangle(Brushes.Blue, 0, height / 2, width / 2, height / 2);
				g.FillRectangle(Brushes.White, width / 2, height / 2, width / 2, height / 2);
				bmp.Save(path, ImageFormat.Jpeg);
			}
			return path;
		}

		private static byte[] BigEndian(int v)
		{
			// Most significant byte first, as MP4 box fields need.
			return new[] { (byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v };
		}
	}
}
