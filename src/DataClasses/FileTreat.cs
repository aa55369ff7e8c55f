/*
 * Lists the video or picture files under a folder as DCFInfo entries keyed by full path. It feeds
 * that list into the player's play list and classifies a recording by its parent folder name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DsPlayer;

namespace MPlayer_FormVer.DataClass
{
	/// <summary>
	/// カード (またはそのコピー) のファイル一覧と再生リスト
	/// </summary>
	public class FileTreat
	{
		public enum LIST_TARGET
		{
			VIDEO,
			PICTURE,
		}

		// 指定フォルダ以下の動画 (*.MP4) または静止画 (*.JPG)、キーはファイルパス
		public Dictionary<string, DCFInfo> GetFileLists(string baseFolder, LIST_TARGET target)
		{
			string ext = (target == LIST_TARGET.VIDEO) ? ".MP4" : ".JPG";
			// Searches recursively with a case-insensitive extension match, ordering by last write
			// time and then ordinal path. A missing folder makes EnumerateFiles throw.
			return Directory.EnumerateFiles(baseFolder, "*", SearchOption.AllDirectories)
				.Where(f => string.Equals(Path.GetExtension(f), ext, StringComparison.OrdinalIgnoreCase))
				.Select(f => new FileInfo(f))
				.OrderBy(fi => fi.LastWriteTime).ThenBy(fi => fi.FullName, StringComparer.Ordinal)
				.ToDictionary(fi => fi.FullName, fi => new DCFInfo()
				{
					FilePath = fi.FullName,
					FileSize = fi.Length,
					FileDate = fi.LastWriteTime,
					InfoFilePath = (target == LIST_TARGET.VIDEO) ? Path.ChangeExtension(fi.FullName, ".NMEA") : string.Empty,
				});
		}

		// 一覧の順に再生リストへ (reset: 先に再生リストを空にする)
		public void AddPlayList(ref VideoPlayer player, ref Dictionary<string, DCFInfo> lists, bool reset)
		{
			// Without reset, the files are appended after what is already queued; each file is
			// added on its own, in dictionary enumeration order.
			if (reset) player.ClearPlayList();
			foreach (DCFInfo info in lists.Values)
			{
				player.AddPlayList(new string[] { info.FilePath });
			}
		}

		// 記録の種類はフォルダ名から: MANU 手動、EVENT/EVNT イベント、PARK 駐車、その他は通常記録
		public static EventData.KIND GetRecordKind(string filePath)
		{
			// Only the immediate parent folder name is checked, case-insensitively; a path with no
			// directory yields an empty name and FILE_START.
			string folder = Path.GetFileName(Path.GetDirectoryName(filePath) ?? string.Empty).ToUpperInvariant();
			// The checks run in order, so a folder name containing both MANU and EVENT counts as
			// manual.
			if (folder.Contains("MANU")) return EventData.KIND.MANUAL;
			if (folder.Contains("EVENT") || folder.Contains("EVNT")) return EventData.KIND.EVENT;
			if (folder.Contains("PARK")) return EventData.KIND.PARKING;
			return EventData.KIND.FILE_START;
		}
	}
}
