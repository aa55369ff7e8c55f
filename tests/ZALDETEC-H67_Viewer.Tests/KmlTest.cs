using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml.Linq;
using MPlayer_FormVer;
using MPlayer_FormVer.DataClass;
using Xunit;

namespace ZALDETEC_H67_Viewer.Tests
{
	public class KmlTest
	{
		private static readonly XNamespace kml = "http://www.opengis.net/kml/2.2";

		[Fact]
		public void ExportWritesTheTripAsOneLineAndAPlacemarkAtTheEvent()
		{
			DateTime t0 = new DateTime(2026, 12, 10, 1, 0, 0, DateTimeKind.Utc);
			string card = Ui.NewDir();
			string a = Card.Mp4(Path.Combine(card, "DCIM", "NORMAL", "A.MP4"), 1);
			// Same trip "T1" as the event file, so both files join into one route.
			Card.Nmea(Path.ChangeExtension(a, ".NMEA"), "T1", t0, 2, 35.5, 139.5, 10);
			string e = Card.Mp4(Path.Combine(card, "DCIM", "EVNT", "E.MP4"), 1);
			// Starts one second later and at longitude 139.6. Its first position is where the
			// event placemark must appear.
			Card.Nmea(Path.ChangeExtension(e, ".NMEA"), "T1", t0.AddSeconds(1), 2, 35.5, 139.6, 10);
			string outDir = Ui.NewDir();

			Ui.Run(() =>
			{
				MainForm main = Ui.Main;
				main.RefreshPlayList(card);
				// as ExportToKmz passes them
				List<LocationDataSet> routes = Ui.Get<List<LocationDataSet>>(main, "initLocationDatas");
				List<EventData> events = Ui.Get<List<EventData>>(main, "eventDatas");
				Assert.True(new KmlCreate().CreateKml(Path.Combine(outDir, "r.kml"), routes, events, false));
				Assert.True(new KmlCreate().CreateKml(Path.Combine(outDir, "r.kmz"), routes, events, true));
			});

			XDocument doc = XDocument.Load(Path.Combine(outDir, "r.kml"));
			string[] line = doc.Descendants(kml + "LineString").Single().Element(kml + "coordinates").Value.Split(' ');
			// 2 files × 2 blocks × 5 entries per block = 20 points, written as lon,lat,altitude.
			Assert.Equal(20, line.Length);
			Assert.Equal("139.5,35.5,0", line[0]);
			// The last point is the event file's second block: 139.6 + 0.0001.
			Assert.Equal("139.6001,35.5,0", line[19]);

			XElement point = doc.Descendants(kml + "Point").Single();
			Assert.Equal("139.6,35.5,0", point.Element(kml + "coordinates").Value);
			string description = point.Parent.Element(kml + "description").Value;
			// 10 knots × 1.852 = 18.52 km/h, shown with one decimal. The direction is the RMC
			// course.
			Assert.Contains("Speed (km/h): 18.5", description);
			Assert.Contains("Direction: 90.0", description);
			Assert.Contains("Event recording", point.Parent.Element(kml + "name").Value);

			// The kmz must hold doc.kml with exactly the text of the plain kml.
			using (ZipArchive zip = ZipFile.OpenRead(Path.Combine(outDir, "r.kmz")))
			using (StreamReader sr = new StreamReader(zip.GetEntry("doc.kml").Open()))
				Assert.Equal(File.ReadAllText(Path.Combine(outDir, "r.kml")), sr.ReadToEnd());
		}
	}
}
