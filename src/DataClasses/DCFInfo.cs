using System;

namespace MPlayer_FormVer.DataClass
{
	/// <summary>
	/// カード上の動画・静止画 1 ファイル
	/// </summary>
	public class DCFInfo
	{
		public string FilePath { get; set; }
		public long FileSize { get; set; }
		// 記録開始日時 (info ファイルの最初の有効な時刻、無ければ最終更新日時)
		public DateTime FileDate { get; set; }
		// 動画と同じパスで拡張子 .NMEA (静止画は空)
		public string InfoFilePath { get; set; }
	}
}
