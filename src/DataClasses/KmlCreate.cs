/*
 * Writes routes and event points as a KML document, either as plain XML or inside a zip archive as
 * KMZ. Routes become LineString placemarks that share one style. Events with a usable position
 * become Point placemarks whose description lists time, coordinates and, when valid, speed and
 * direction.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using MPlayer_FormVer.Properties;

namespace MPlayer_FormVer.DataClass
{
	/// <summary>
	/// ルートとイベントの KML / KMZ (doc.kml を入れた zip) 出力
	/// </summary>
	public class KmlCreate
	{
		private static readonly XNamespace kml = "http://www.opengis.net/kml/2.2";

		/// <summary>
		/// The document is built before the try, so only I/O and access errors turn into false.
		/// </summary>
		public bool CreateKml(string path, List<LocationDataSet> routes, List<EventData> events, bool isKmz)
		{
			XDocument doc = CreateDocument(routes, events);
			try
			{
				if (!isKmz)
				{
					doc.Save(path);
					return true;
				}
				// FileMode.Create overwrites an existing file; the archive holds a single entry
				// named doc.kml.
				using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
				using (ZipArchive zip = new ZipArchive(fs, ZipArchiveMode.Create))
				using (Stream entry = zip.CreateEntry("doc.kml").Open())
				{
					doc.Save(entry);
				}
				return true;
			}
			catch (IOException) { return false; }
			catch (UnauthorizedAccessException) { return false; }
		}

		private XDocument CreateDocument(List<LocationDataSet> routes, List<EventData> events)
		{
			// The route placemarks refer to this style through "#route".
			XElement document = new XElement(kml + "Document", new XElement(kml + "name", Resources.STRING_APPNAME),
				new XElement(kml + "Style", new XAttribute("id", "route"),
					new XElement(kml + "LineStyle", new XElement(kml + "color", "ffff6020"), new XElement(kml + "width", 4))));

			int n = 0;
			// Empty routes are skipped before numbering, so route names stay consecutive from 1.
			foreach (LocationDataSet route in routes.Where(r => r.Datas.Count > 0))
			{
				string coords = string.Join(" ", route.Datas.Select(d => Coord(d)));
				document.Add(new XElement(kml + "Placemark",
					new XElement(kml + "name", string.Format("{0} {1}", Resources.KML_ROUTE, ++n)),
					new XElement(kml + "styleUrl", "#route"),
					new XElement(kml + "LineString", new XElement(kml + "tessellate", 1), new XElement(kml + "coordinates", coords))));
			}

			// Events with no location or an invalid one are left out.
			foreach (EventData ev in events.Where(e => e.Location != null && e.Location.LonLatValid))
			{
				document.Add(new XElement(kml + "Placemark",
					new XElement(kml + "name", string.Format("{0}: {1}", Resources.KML_EVENT, KindName(ev.Kind))),
					new XElement(kml + "description", Description(ev)),
					new XElement(kml + "Point", new XElement(kml + "coordinates", Coord(ev.Location)))));
			}
			return new XDocument(new XDeclaration("1.0", "utf-8", null), new XElement(kml + "kml", document));
		}

		private static string Description(EventData ev)
		{
			LocationData loc = ev.Location;
			StringBuilder sb = new StringBuilder();
			sb.AppendLine(Resources.KML_DATE + ": " + ev.Date.ToString(Resources.FORMAT_DATETIME, CultureInfo.InvariantCulture));
			sb.AppendLine(Resources.KML_LATLON + ": " + loc.Lat.ToString("F6", CultureInfo.InvariantCulture) + ", " + loc.Lon.ToString("F6", CultureInfo.InvariantCulture));
			// Reads the unit setting from MainForm.Instance, so the main form must exist; only the
			// label changes and the value is written as stored.
			if (loc.SpeedValid)
				sb.AppendLine((MainForm.Instance.Settings.SpeedUnit ? Resources.KML_SPEED_MILE : Resources.KML_SPEED) + ": " + loc.Speed.ToString("F1", CultureInfo.InvariantCulture));
			if (loc.DirValid)
				sb.AppendLine(Resources.KML_DIRECTION + ": " + loc.Dir.ToString("F1", CultureInfo.InvariantCulture));
			return sb.ToString();
		}

		public static string KindName(EventData.KIND kind)
		{
			switch (kind)
			{
			case EventData.KIND.MANUAL: return Resources.STRING_EVENT_MANUAL;
			case EventData.KIND.EVENT: return Resources.STRING_EVENT_EVENTREC;
			case EventData.KIND.PARKING: return Resources.STRING_EVENT_PARKING;
			// FILE_START and any other kind yield an empty name.
			default: return string.Empty;
			}
		}

		// KML の座標は 経度,緯度,高度
		private static string Coord(LocationData d)
		{
			// Longitude comes first, with up to 7 decimals and altitude 0; lon 139.5 and lat
			// 35.675 give "139.5,35.675,0".
			return string.Format(CultureInfo.InvariantCulture, "{0:0.#######},{1:0.#######},0", d.Lon, d.Lat);
		}
	}
}
