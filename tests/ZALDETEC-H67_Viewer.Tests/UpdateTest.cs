/*
 * Tests the update check against a local server serving a version list of three models. A newer
 * version, with or without a support page, gives true. The same version, an unknown model, a
 * malformed file or a closed port give false. A main window started with the server's address must
 * offer the newer version in a message box.
 */
using System.ComponentModel;
using MPlayer_FormVer;
using MPlayer_FormVer.DataClass;
using Xunit;

namespace ZALDETEC_H67_Viewer.Tests
{
	public class UpdateTest
	{
		private const string versions = "<?xml version=\"1.0\"?><versions>"
			+ "<model name=\"A0\" version=\"1.2.0.0\" url=\"http://127.0.0.1/support.html\"/>"
			+ "<model name=\"B1\" version=\"2.0.0.0\"/>"
			+ "<model name=\"C2\" version=\"1.0.0.0\" url=\"http://127.0.0.1/support.html\"/></versions>";

		// Checkupdate as MainForm_Load calls it; the completed event's Result as UpdateCheckCompleted reads it
		private static bool Check(UpdateChecker checker, string url, string model)
		{
			// The handler is attached before Checkupdate, so the completion cannot be missed.
			// PumpUntil lets the UI thread deliver it.
			RunWorkerCompletedEventArgs result = null;
			checker.CheckCompleted += (s, e) => result = e;
			checker.Checkupdate(url, model);
			Assert.True(Ui.PumpUntil(() => result != null));
			return (bool)result.Result;
		}

		[Fact]
		public void NewerVersionIsFoundWithOrWithoutSupportPage()
		{
			using (LocalServer server = new LocalServer("ver.xml", versions))
			{
				Ui.Run(() =>
				{
					using (UpdateChecker checker = new UpdateChecker())
					{
						Assert.True(Check(checker, server.Url, "A0"));
						Assert.Equal("1.2.0.0", checker.Ver);
						Assert.True(checker.HasSupportUrl);
						Assert.Equal("http://127.0.0.1/support.html", checker.SupportUrl);
					}
					using (UpdateChecker checker = new UpdateChecker())
					{
						Assert.True(Check(checker, server.Url, "B1"));
						Assert.False(checker.HasSupportUrl);
					}
				});
			}
		}

		[Fact]
		public void SameVersionBadFileOrNoAnswerFindsNothing()
		{
			using (LocalServer server = new LocalServer("ver.xml", versions))
			{
				Ui.Run(() =>
				{
					Assert.False(Check(new UpdateChecker(), server.Url, "C2"));
					// Z9 is not in the list.
					Assert.False(Check(new UpdateChecker(), server.Url, "Z9"));
				});
			}
			// Truncated XML with a version of "x".
			using (LocalServer bad = new LocalServer("ver.xml", "<versions><model name=\"A0\" version=\"x\""))
				Ui.Run(() => Assert.False(Check(new UpdateChecker(), bad.Url, "A0")));
			Ui.Run(() => Assert.False(Check(new UpdateChecker(), LocalServer.Closed("ver.xml"), "A0")));
		}

		[Fact]
		public void StartOffersTheNewVersion()
		{
			using (LocalServer server = new LocalServer("ver.xml", versions.Replace("\"A0\"", "\"A9\"").Replace("\"B1\"", "\"A0\"")))
			{
				Ui.Run(() =>
				{
					MainForm main = Ui.Main;
					string old = main.Settings.UpdUrl;
					main.Settings.UpdUrl = server.Url;
					new XmlParser().WriteXml(main.Settings);
					main.Settings.UpdUrl = old;
					MainForm started = null;
					var messages = Ui.AnswerMessageBoxes(() =>
					{
						started = new MainForm(null);
						started.Show();
						// Waits for the check to finish, then pumps 500 ms more so its message box
						// opens while answers are still being given.
						Ui.PumpUntil(() => Ui.Get<UpdateChecker>(started, "updateChecker").Ver != null, 5000);
						Ui.Pump(500);
					});
					new XmlParser().WriteXml(main.Settings);
					started.Dispose();
					Assert.Equal(new[] { "A new version (2.0.0.0) is available." }, messages);
				});
			}
		}
	}
}
