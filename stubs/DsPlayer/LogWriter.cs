// The player library's log writer (namespace DsPlayer). Not a stand-in: it is the real, small logger that the
// viewer (MF.log) and the player (DSP.log) write their start-up and playback steps to.
using System;
using System.IO;

namespace DsPlayer
{
	public class LogWriter
	{
		public enum OUTPUT_DEST
		{
			NONE = 0,
			FILE,
			CONSOLE,
		}

		private readonly OUTPUT_DEST dest;
		private readonly string path;
		private readonly object lockObj = new object();

		public LogWriter(OUTPUT_DEST dest_, string path_)
		{
			dest = dest_;
			path = path_;
		}

		public void Write(string message)
		{
			string line = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss.fff") + " " + message;
			lock (lockObj)
			{
				switch (dest)
				{
				case OUTPUT_DEST.FILE:
					try
					{
						Directory.CreateDirectory(Path.GetDirectoryName(path));
						File.AppendAllText(path, line + Environment.NewLine);
					}
					catch (IOException) { }
					catch (UnauthorizedAccessException) { }
					break;
				case OUTPUT_DEST.CONSOLE:
					Console.WriteLine(line);
					break;
				default:
					break;
				}
			}
		}
	}
}
