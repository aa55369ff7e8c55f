/*
 * Reads each video's NMEA info file into location and chart sets and takes the recording start
 * time from the first valid timestamp. It then rebuilds the video dictionary in start-time order
 * and joins positions into routes per trip. Finally it produces one file-start marker per video
 * and an event marker for each recording in a manual, event or parking folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace MPlayer_FormVer.DataClass
{
	/// <summary>
	/// 全動画の info ファイル (NMEA) から、チャート・地図・イベント一覧のデータを作る
	/// </summary>
	public class DataCreate
	{
		/// <summary>
		/// videoLists is replaced with a reordered dictionary, and its DCFInfo objects have
		/// FileDate updated in place. A video without an info file gets no data sets or route, but
		/// still gets a file-start entry with a null location.
		/// </summary>
		public void GetDatasFromAllCed(ref Dictionary<string, DCFInfo> videoLists, out List<LocationDataSet> initLocationDatas, out List<LocationDataSet> locationDataList,
									   out List<ChartDataSet> chartDataList, out List<EventData> eventDatas, out List<EventData> startFileDatas)
		{
			initLocationDatas = new List<LocationDataSet>();
			locationDataList = new List<LocationDataSet>();
			chartDataList = new List<ChartDataSet>();
			eventDatas = new List<EventData>();
			startFileDatas = new List<EventData>();

			// info ファイル 1 つにつき 1 セット、動画の記録開始日時は最初の有効な時刻
			Dictionary<string, NMEA> nmeas = new Dictionary<string, NMEA>();
			foreach (DCFInfo info in videoLists.Values)
			{
				if (!File.Exists(info.InfoFilePath)) continue;
				NMEA nmea = new NMEA(info.InfoFilePath);
				// The location and chart sets carry the same path, the info file's path.
				nmea.LocDatas.Path = nmea.ChartDatas.Path = info.InfoFilePath;
				locationDataList.Add(nmea.LocDatas);
				chartDataList.Add(nmea.ChartDatas);
				nmeas[info.FilePath] = nmea;

				LocationData first = nmea.LocDatas.Datas.FirstOrDefault(d => IsValidTime(d.DateTime));
				// With no valid time, FileDate keeps the value it already had.
				if (first != null) info.FileDate = first.DateTime;
			}

			// 再生リストは記録開始日時の順
			videoLists = videoLists.Values.OrderBy(v => v.FileDate).ThenBy(v => v.FilePath, StringComparer.Ordinal).ToDictionary(v => v.FilePath);

			// 地図・KML のルート: 同じ TripID のファイルを時刻順につないだ有効な位置 (TripID の無いファイルは単独)
			foreach (var trip in videoLists.Values.Where(v => nmeas.ContainsKey(v.FilePath))
											  .GroupBy(v => string.IsNullOrEmpty(nmeas[v.FilePath].TripID) ? "FILE:" + v.FilePath : "TRIP:" + nmeas[v.FilePath].TripID))
			{
				// Group keys are prefixed, so a file path can never match a trip ID. The route is
				// named after the first file in the group.
				LocationDataSet route = new LocationDataSet() { Path = trip.First().InfoFilePath };
				// Only valid positions are appended, in the new start-time order of the files.
				foreach (DCFInfo v in trip) route.Datas.AddRange(nmeas[v.FilePath].LocDatas.Datas.Where(d => d.LonLatValid));
				// Groups with no valid position produce no route.
				if (route.Datas.Count > 0) initLocationDatas.Add(route);
			}

			// ファイル先頭は動画ごと、イベントは手動・イベント・駐車フォルダの記録ごと (最初の有効な位置)
			foreach (DCFInfo v in videoLists.Values)
			{
				NMEA nmea;
				// pos is null when the video has no info file or no valid position.
				LocationData pos = nmeas.TryGetValue(v.FilePath, out nmea) ? nmea.LocDatas.Datas.FirstOrDefault(d => d.LonLatValid) : null;
				startFileDatas.Add(new EventData() { Kind = EventData.KIND.FILE_START, FilePath = v.FilePath, Date = v.FileDate, Location = pos });

				EventData.KIND kind = FileTreat.GetRecordKind(v.FilePath);
				// Videos in ordinary folders get only the file-start entry.
				if (kind != EventData.KIND.FILE_START)
					eventDatas.Add(new EventData() { Kind = kind, FilePath = v.FilePath, Date = v.FileDate, Location = pos });
			}
		}

		// 描画用: 速度が無効な点は直前の有効な速度 (最初の有効値より前は 0)
		public List<ChartData> GetChartDatas(List<ChartData> chartDatas)
		{
			List<ChartData> result = new List<ChartData>();
			double lastSpeed = 0;
			foreach (ChartData c in chartDatas)
			{
				// Invalid speeds are filled with the last valid one. For example, invalid, 30,
				// invalid, 40 becomes 0, 30, 30, 40.
				if (c.SpeedValid) lastSpeed = c.Speed;
				// The initializer overrides the SpeedValid the constructor derived from the filled
				// speed, so filled points stay marked invalid.
				result.Add(new ChartData(c.Date, c.XValue, c.YValue, c.ZValue, lastSpeed) { SpeedValid = c.SpeedValid });
			}
			return result;
		}

		// NMEA の日時が読めなかった点は 1900/1/1
		public static bool IsValidTime(DateTime dateTime)
		{
			// A year of 1900 or earlier counts as unreadable, which also covers DateTime.MinValue.
			return dateTime.Year > 1900;
		}
	}
}
