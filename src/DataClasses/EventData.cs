/*
 * One marker record: its kind, source video, time and a position that may be null.
 */
using System;

namespace MPlayer_FormVer.DataClass
{
	/// <summary>
	/// 手動記録・イベント記録・駐車記録、またはファイル先頭の、時刻と位置
	/// </summary>
	public class EventData
	{
		// MainForm.EventMarkerB64 の番号
		public enum KIND
		{
			/// <summary>
			/// Also returned by FileTreat.GetRecordKind for ordinary recordings, where it means no
			/// event.
			/// </summary>
			FILE_START = 0,
			MANUAL = 1,
			EVENT = 2,
			PARKING = 3,
		}

		public KIND Kind { get; set; }
		public string FilePath { get; set; }
		public DateTime Date { get; set; }
		public LocationData Location { get; set; }
	}
}
