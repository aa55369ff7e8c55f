using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace MPlayer_FormVer.DataClass
{
	/// <summary>
	/// 地図 (OpenLayers のページ) の作成と、そのページのスクリプト呼び出し
	/// </summary>
	public static class Maps
	{
		/// <summary>
		/// The bounds are inclusive, so (180, 90) and (0, 0) both pass.
		/// </summary>
		public static bool IsInRange(double lon, double lat)
		{
			return -180 <= lon && lon <= 180 && -90 <= lat && lat <= 90;
		}

		public static string CreateBlank()
		{
			return "<html><head><meta charset=\"utf-8\"></head><body style=\"background:#202020\"></body></html>";
		}

		// 地図参照ファイル: 1 行 1 項目の "api=スクリプトのURL", "tile=タイルのURL (${z}/${x}/${y})", "copyright=表示文字列"
		public static bool GetUrlFromServer(string url, out string mapApi, out string mapTile, out string copyRightText)
		{
			// All outputs are empty before the request, so failure leaves them empty.
			mapApi = mapTile = copyRightText = string.Empty;
			try
			{
				HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
				// Allows 5 s each for the response and for reading.
				req.Timeout = req.ReadWriteTimeout = 5000;
				using (WebResponse res = req.GetResponse())
				using (StreamReader sr = new StreamReader(res.GetResponseStream(), Encoding.UTF8))
				{
					string line;
					while ((line = sr.ReadLine()) != null)
					{
						int eq = line.IndexOf('=');
						// Lines without '=' or starting with it are skipped. Keys are trimmed and
						// case-insensitive, unknown keys are ignored, and a later duplicate wins.
						if (eq <= 0) continue;
						string value = line.Substring(eq + 1).Trim();
						switch (line.Substring(0, eq).Trim().ToLowerInvariant())
						{
						case "api": mapApi = value; break;
						case "tile": mapTile = value; break;
						case "copyright": copyRightText = value; break;
						}
					}
				}
			}
			catch (WebException) { return false; }
			catch (IOException) { return false; }
			catch (UriFormatException) { return false; }
			catch (NotSupportedException) { return false; }
			return !string.IsNullOrEmpty(mapApi) && !string.IsNullOrEmpty(mapTile);
		}

		public static string CreateOpenLayers(LocationData center)
		{
			MainForm mf = MainForm.Instance;
			StringBuilder sb = new StringBuilder();
			sb.Append("<!DOCTYPE html><html><head><meta charset=\"utf-8\"><meta http-equiv=\"X-UA-Compatible\" content=\"IE=edge\">");
			sb.Append("<style>html,body,#map{margin:0;width:100%;height:100%;}#copyright{position:absolute;right:2px;bottom:2px;font-size:10px;background:#fff;z-index:2000;}</style>");
			// HTML-encoded because it is placed inside markup.
			sb.AppendFormat("<script src=\"{0}\"></script></head><body>", WebUtility.HtmlEncode(mf.MapApiUrl ?? string.Empty));
			sb.AppendFormat("<div id=\"map\"></div><div id=\"copyright\">{0}</div><script>", WebUtility.HtmlEncode(mf.CopyRightText ?? string.Empty));
			// Strings become quoted JS literals through Js; eventIcons is indexed by the
			// EventData.KIND number sent with each event.
			sb.AppendFormat("var tileUrl={0};var eventIcons=[{1}];var fileIcon={2};", Js(mf.MapTileUrl), string.Join(",", mf.EventMarkerB64.Select(Js)), Js(mf.FileStartMarkerB64));
			// The invariant culture keeps '.' as the decimal point in the script.
			sb.AppendFormat(CultureInfo.InvariantCulture, "var startLon={0};var startLat={1};", center.Lon, center.Lat);
			// In setMapCenter the marker image is picked by direction: with 8 images each covers
			// 45°, so dir 100 picks image 2 and dir 350 rounds to 8 and wraps to 0. Marker clicks
			// call window.external with the marker's index, so the host's scripting object must
			// provide OnFileMarkerClick and OnEventMarkerClick.
			sb.Append(@"
var map,routeLayer,markerLayer,positionLayer,currentMarker,markersOn=[],markersOff=[];
var wgs=new OpenLayers.Projection('EPSG:4326'),merc=new OpenLayers.Projection('EPSG:900913');
function ll(lon,lat){return new OpenLayers.LonLat(lon,lat).transform(wgs,merc);}
function icon(b64,w,h){return new OpenLayers.Icon('data:image/png;base64,'+b64,new OpenLayers.Size(w,h),new OpenLayers.Pixel(-w/2,-h/2));}
map=new OpenLayers.Map('map');
map.addLayer(new OpenLayers.Layer.XYZ('base',tileUrl,{sphericalMercator:true}));
map.setCenter(ll(startLon,startLat),15);
function removeLayers(){
 var ls=[routeLayer,markerLayer,positionLayer];
 for(var i=0;i<ls.length;i++){if(ls[i]){map.removeLayer(ls[i]);ls[i].destroy();}}
 routeLayer=markerLayer=positionLayer=currentMarker=null;
}
function createPositionLayers(){
 positionLayer=new OpenLayers.Layer.Markers('position');map.addLayer(positionLayer);
}
function loadCurrentMarker(on,off){markersOn=on.split(',');markersOff=off.split(',');}
function setMapCenter(lon,lat,dir,valid){
 var p=ll(parseFloat(lon),parseFloat(lat)),list=(valid=='true')?markersOn:markersOff;
 if(list.length==0||!positionLayer)return;
 var n=Math.round(parseFloat(dir)/(360/list.length))%list.length;
 if(currentMarker){positionLayer.removeMarker(currentMarker);currentMarker.destroy();}
 currentMarker=new OpenLayers.Marker(p,icon(list[n],32,32));positionLayer.addMarker(currentMarker);
 map.panTo(p);
}
function addMarker(m,b64,handler){
 var mk=new OpenLayers.Marker(ll(m[0],m[1]),icon(b64,24,24));
 mk.events.register('click',mk,function(){window.external[handler](String(m[2]));});
 markerLayer.addMarker(mk);
}
function addLayers(routes,events,files){
 routes=eval(routes);events=eval(events);files=eval(files);
 routeLayer=new OpenLayers.Layer.Vector('route');
 for(var i=0;i<routes.length;i++){
  var pts=[];for(var j=0;j<routes[i].length;j++){var p=ll(routes[i][j][0],routes[i][j][1]);pts.push(new OpenLayers.Geometry.Point(p.lon,p.lat));}
  routeLayer.addFeatures([new OpenLayers.Feature.Vector(new OpenLayers.Geometry.LineString(pts),null,{strokeColor:'#2060ff',strokeWidth:4})]);
 }
 map.addLayer(routeLayer);
 markerLayer=new OpenLayers.Layer.Markers('markers');map.addLayer(markerLayer);
 for(var i=0;i<files.length;i++)addMarker(files[i],fileIcon,'OnFileMarkerClick');
 for(var i=0;i<events.length;i++)addMarker(events[i],eventIcons[events[i][3]],'OnEventMarkerClick');
 if(positionLayer)map.raiseLayer(positionLayer,map.layers.length);
}
</script></body></html>");
			return sb.ToString();
		}

		public static void RemoveLayers(WebBrowser browser)
		{
			Invoke(browser, "removeLayers");
		}

		public static void CreatePositionLayers(WebBrowser browser)
		{
			// Has to run before setMapCenter, which returns early without the position layer.
			Invoke(browser, "createPositionLayers");
		}

		public static void LoadCurrentMarker(List<string> markers, List<string> disabledMarkers, WebBrowser browser)
		{
			// Base64 contains no commas, so the script's split restores the image lists.
			Invoke(browser, "loadCurrentMarker", string.Join(",", markers), string.Join(",", disabledMarkers));
		}

		// 現在位置マーカー (向きで回転、位置が無効ならグレー)
		public static void SetMapCenter(LocationData location, WebBrowser browser)
		{
			// Out-of-range positions are ignored; LonLatValid picks the enabled or disabled marker
			// set.
			if (!IsInRange(location.Lon, location.Lat)) return;
			// Passed as strings and parsed in the page with parseFloat.
			Invoke(browser, "setMapCenter", Num(location.Lon), Num(location.Lat), Num(location.Dir), location.LonLatValid ? "true" : "false");
		}

		// ルートは [[lon,lat],...] の配列、イベントは [lon,lat,番号,種類]、ファイル先頭は [lon,lat,番号]
		public static void AddLayersToMap(List<LocationDataSet> routes, List<EventData> events, List<EventData> fileStarts, WebBrowser browser)
		{
			// Two points give "[[139.5,35.6],[139.6,35.7]]".
			string routeJs = "[" + string.Join(",", routes.Select(r => "[" + string.Join(",", r.Datas.Select(d => "[" + Num(d.Lon) + "," + Num(d.Lat) + "]")) + "]")) + "]";
			// i is the position in the full list before filtering, so a click reports the right
			// entry even when entries without a position were skipped.
			Func<List<EventData>, bool, string> markersJs = (list, withKind) => "[" + string.Join(",", list.Select((ev, i) => new { ev, i })
				.Where(x => x.ev.Location != null && x.ev.Location.LonLatValid)
				.Select(x => "[" + Num(x.ev.Location.Lon) + "," + Num(x.ev.Location.Lat) + "," + x.i + (withKind ? "," + (int)x.ev.Kind : string.Empty) + "]")) + "]";
			Invoke(browser, "addLayers", routeJs, markersJs(events, true), markersJs(fileStarts, false));
		}

		private static void Invoke(WebBrowser browser, string function, params object[] args)
		{
			// Does nothing until the browser has a document.
			if (browser == null || browser.Document == null) return;
			browser.Document.InvokeScript(function, args);
		}

		private static string Num(double value)
		{
			// Round-trip format with the invariant culture, so no precision or '.' is lost.
			return value.ToString("R", CultureInfo.InvariantCulture);
		}

		private static string Js(string value)
		{
			// Backslashes are escaped first so the added ones are not doubled again; it's becomes
			// 'it\'s'.
			return "'" + (value ?? string.Empty).Replace("\\", "\\\\").Replace("'", "\\'") + "'";
		}
	}
}
