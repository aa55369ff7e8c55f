/*
 * Reads and writes the Settings object as settings.xml under MainForm.Instance.AppFilesPath with
 * XmlSerializer. ReadXml replaces the caller's object only after the whole file deserializes, so a
 * missing, locked or malformed file leaves the caller's defaults untouched. WriteXml creates the
 * folder and overwrites the file. Both return false on the caught I/O, access and XML errors
 * instead of throwing.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using DsPlayer;

namespace MPlayer_FormVer.DataClass
{
	/// <summary>
	/// アプリ設定 settings.xml (MainForm.AppFilesPath) の読み書き
	/// </summary>
	public class XmlParser
	{
		/// <summary>
		/// Public read-write properties with initial values; an element missing from the file keeps
		/// that property's initial value when it is deserialized.
		/// </summary>
		public class Settings
		{
			public int Volume { get; set; } = 50;
			public bool SpeedUnit { get; set; }
			public int LCID { get; set; } = 1041;
			public int DebugOut { get; set; } = (int)LogWriter.OUTPUT_DEST.FILE;
			public int MaxThumbCache { get; set; } = 500;
			public string BackupPath { get; set; } = string.Empty;
			public string UpdUrl { get; set; } = string.Empty;
			public string IndirectFileURL { get; set; } = string.Empty;
			public string MapURL { get; set; } = string.Empty;
			public string OpenLayersTileURL { get; set; } = string.Empty;
			public VideoPlayer.VRENDERMODE VRender { get; set; }
		}

		private static string SettingsPath
		{
			get { return Path.Combine(MainForm.Instance.AppFilesPath, "settings.xml"); }
		}

		// ファイルが無い、または読めない場合は既定値のまま
		public bool ReadXml(ref Settings settings)
		{
			if (!File.Exists(SettingsPath)) return false;
			try
			{
				using (FileStream fs = new FileStream(SettingsPath, FileMode.Open, FileAccess.Read))
				{
					settings = (Settings)new XmlSerializer(typeof(Settings)).Deserialize(fs);
				}
				return true;
			}
			catch (InvalidOperationException)
			{
				// XmlSerializer reports malformed or mismatched XML as InvalidOperationException,
				// so such a file counts as unreadable.
				return false;
			}
			catch (IOException)
			{
				return false;
			}
			catch (UnauthorizedAccessException)
			{
				return false;
			}
		}

		public bool WriteXml(Settings settings)
		{
			try
			{
				Directory.CreateDirectory(Path.GetDirectoryName(SettingsPath));
				using (FileStream fs = new FileStream(SettingsPath, FileMode.Create, FileAccess.Write))
				{
					new XmlSerializer(typeof(Settings)).Serialize(fs, settings);
				}
				return true;
			}
			catch (IOException)
			{
				return false;
			}
			catch (UnauthorizedAccessException)
			{
				return false;
			}
		}
	}
}
