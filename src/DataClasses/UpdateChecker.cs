/*
 * Checks in the background whether a newer version exists for a model, by comparing the version in
 * a downloaded XML file with this assembly's version. Results arrive through CheckCompleted, and
 * Ver and SupportUrl are filled only when the model's entry is found.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Xml;
using System.Xml.Linq;

namespace MPlayer_FormVer.DataClass
{
	/// <summary>
	/// 新しいバージョンの確認。バージョンファイル (XML):
	/// &lt;versions&gt;&lt;model name="A0" version="1.2.0.0" url="サポートページ (省略可)"/&gt;&lt;/versions&gt;
	/// CheckCompleted の Result は「新しいバージョンがある」(bool)。読めない・応答が無い場合は false
	/// </summary>
	public class UpdateChecker : IDisposable
	{
		private readonly BackgroundWorker worker = new BackgroundWorker();

		public event RunWorkerCompletedEventHandler CheckCompleted;

		public string Ver { get; private set; }
		public string SupportUrl { get; private set; }
		public bool HasSupportUrl { get { return !string.IsNullOrEmpty(SupportUrl); } }

		public UpdateChecker()
		{
			worker.DoWork += (s, e) =>
			{
				string[] args = (string[])e.Argument;
				// Arguments arrive as [url, model] from Checkupdate.
				e.Result = IsNewer(args[0], args[1]);
			};
			// e.Result holds IsNewer's bool; if DoWork threw something uncaught, e.Error is set
			// and reading Result throws.
			worker.RunWorkerCompleted += (s, e) => CheckCompleted?.Invoke(this, e);
		}

		public void Checkupdate(string url, string model)
		{
			// A call made while a check is running is ignored.
			if (!worker.IsBusy) worker.RunWorkerAsync(new string[] { url, model });
		}

		private bool IsNewer(string url, string model)
		{
			try
			{
				HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
				req.Timeout = req.ReadWriteTimeout = 5000;
				XElement entry;
				using (WebResponse res = req.GetResponse())
				{
					// Takes the first model element whose name matches exactly, with case
					// sensitivity.
					entry = XDocument.Load(res.GetResponseStream()).Descendants("model")
						.FirstOrDefault(m => (string)m.Attribute("name") == model);
				}
				if (entry == null) return false;

				// A malformed version string throws and is caught below as false.
				Version latest = new Version((string)entry.Attribute("version"));
				Ver = latest.ToString();
				SupportUrl = (string)entry.Attribute("url");
				// Missing components count as lower, so "1.2" is older than an assembly version of
				// 1.2.0.0.
				return latest > typeof(UpdateChecker).Assembly.GetName().Version;
			}
			catch (Exception ex) when (ex is WebException || ex is XmlException || ex is UriFormatException || ex is NotSupportedException
									   || ex is ArgumentException || ex is FormatException || ex is OverflowException || ex is System.IO.IOException)
			{
				return false;
			}
		}

		public void Dispose()
		{
			worker.Dispose();
		}
	}
}
