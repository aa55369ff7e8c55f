using System;
using System.Text.RegularExpressions;
using MPlayer_FormVer;
using MPlayer_FormVer.DataClass;
using Xunit;

namespace ZALDETEC_H67_Viewer.Tests
{
	public class MapTest
	{
		[Fact]
		public void RangeIsLongitudeAndLatitudeInclusive()
		{
			// The first argument is longitude (±180) and the second is latitude (±90). Both bounds
			// count as in range.
			Assert.True(Maps.IsInRange(180, 90));
			Assert.True(Maps.IsInRange(-180, -90));
			Assert.False(Maps.IsInRange(180.0001, 0));
			Assert.False(Maps.IsInRange(0, -90.0001));
			Assert.False(Maps.IsInRange(-999, -999));
		}

		[Fact]
		public void OpenLayersPageLoadsScriptAndTilesCentresAndDefinesTheInvokedFunctions()
		{
			string page = null;
			Ui.Run(() =>
			{
				MainForm main = Ui.Main;
				main.MapApiUrl = "http://127.0.0.1/ol/OpenLayers.js";
				main.MapTileUrl = "http://127.0.0.1/tiles/${z}/${x}/${y}.png";
				main.CopyRightText = "(c) map data";
				// Longitude comes before latitude in this constructor, matching startLon and
				// startLat below.
				page = Maps.CreateOpenLayers(new LocationData(DateTime.Now, 139.754813, 35.67773, string.Empty, 0, 0, true, true, 99, 0));
			});
			Assert.Contains("<script src=\"http://127.0.0.1/ol/OpenLayers.js\"></script>", page);
			Assert.Contains("var tileUrl='http://127.0.0.1/tiles/${z}/${x}/${y}.png';", page);
			Assert.Contains("(c) map data", page);
			Assert.Contains("var startLon=139.754813;var startLat=35.67773;", page);
			// The map opens centred on the start position at zoom 15.
			Assert.Contains("map.setCenter(ll(startLon,startLat),15);", page);
			// the functions RemoveLayers, CreatePositionLayers, LoadCurrentMarker, SetMapCenter and AddLayersToMap invoke, with their argument counts
			foreach (var f in new[] { Tuple.Create("removeLayers", 0), Tuple.Create("createPositionLayers", 0), Tuple.Create("loadCurrentMarker", 2),
									  Tuple.Create("setMapCenter", 4), Tuple.Create("addLayers", 3) })
			{
				// Captures the parameter list. An empty list counts as zero parameters, otherwise
				// commas + 1.
				Match m = Regex.Match(page, @"function " + f.Item1 + @"\(([^)]*)\)");
				Assert.True(m.Success, f.Item1);
				Assert.Equal(f.Item2, m.Groups[1].Value.Length == 0 ? 0 : m.Groups[1].Value.Split(',').Length);
			}
			// marker clicks reach MainForm's handlers
			Assert.Contains("'OnFileMarkerClick'", page);
			Assert.Contains("'OnEventMarkerClick'", page);
			// The page calls MainForm by handler name through window.external, so those method
			// names must not change.
			Assert.Contains("window.external[handler]", page);
		}

		[Fact]
		public void ReferenceFileGivesScriptTileAndCopyrightAndAnAddressThatDoesNotAnswerGivesFalse()
		{
			string api, tile, copyright;
			using (LocalServer server = new LocalServer("mapref.txt", "api=http://127.0.0.1/ol.js\ntile=http://127.0.0.1/t/${z}/${x}/${y}.png\ncopyright=(c) test\n"))
			{
				Assert.True(Maps.GetUrlFromServer(server.Url, out api, out tile, out copyright));
				Assert.Equal("http://127.0.0.1/ol.js", api);
				Assert.Equal("http://127.0.0.1/t/${z}/${x}/${y}.png", tile);
				Assert.Equal("(c) test", copyright);
				// A 404 gives false even though a body is returned.
				Assert.False(Maps.GetUrlFromServer(server.Url.Replace("mapref.txt", "other.txt"), out api, out tile, out copyright));
			}
			// A refused connection must give false, not throw.
			Assert.False(Maps.GetUrlFromServer(LocalServer.Closed("mapref.txt"), out api, out tile, out copyright));
		}
	}
}
