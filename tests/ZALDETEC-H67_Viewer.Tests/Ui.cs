using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using MPlayer_FormVer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZALDETEC_H67_Viewer.Tests
{
	// Every Windows Forms call of the tests runs on one STA thread, as in the program.
	static class Ui
	{
		private static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
		private static readonly Lazy<Thread> thread = new Lazy<Thread>(() =>
		{
			// settings.xml, MF.log and thumbs/ go to a scratch folder (AppFilesPath = XDG_CONFIG_HOME/ZALDETEC-H67_Viewer under Mono)
			string config = NewDir();
			// This runs once, before the first MainForm is built, so every test shares this folder
			// and the settings each test leaves behind.
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", config);
			// the update check at start asks this machine, where nothing answers
			Directory.CreateDirectory(Path.Combine(config, "ZALDETEC-H67_Viewer"));
			File.WriteAllText(Path.Combine(config, "ZALDETEC-H67_Viewer", "settings.xml"), "<Settings><UpdUrl>" + LocalServer.Closed("ver.xml") + "</UpdUrl></Settings>");
			// Runs queued actions in order for the whole run; as a background thread it never
			// holds the process open.
			Thread t = new Thread(() => { foreach (Action a in queue.GetConsumingEnumerable()) a(); }) { IsBackground = true };
			t.SetApartmentState(ApartmentState.STA);
			t.Start();
			return t;
		});
		private static MainForm main;

		public static void Run(Action action)
		{
			Exception error = null;
			using (ManualResetEventSlim done = new ManualResetEventSlim())
			{
				_ = thread.Value;
				queue.Add(() =>
				{
					// The failure is kept and rethrown on the test thread with its stack, so the
					// UI thread lives on for later tests.
					try { action(); }
					catch (Exception ex) { error = ex; }
					finally
					{
						// no test's playback runs on into the next test
						if (main != null && !main.IsDisposed) main.Player.Stop();
						done.Set();
					}
				});
				done.Wait();
			}
			if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
		}

		// The main window as Program builds it, shown (MainForm_Load joins the play list window); a new one when a test closed it.
		public static MainForm Main
		{
			get
			{
				// A MainForm built by a test becomes Instance, so the cached one no longer stands
				// for the program's window.
				if (main == null || main.IsDisposed || MainForm.Instance != main)
				{
					main = new MainForm(null);
					main.Show();
					Pump(300);
				}
				return main;
			}
		}

		// Lets the UI thread handle its events (timers, painting) for ms milliseconds.
		public static void Pump(int ms)
		{
			Stopwatch sw = Stopwatch.StartNew();
			while (sw.ElapsedMilliseconds < ms)
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}
		}

		public static bool PumpUntil(Func<bool> condition, int ms = 10000)
		{
			Stopwatch sw = Stopwatch.StartNew();
			while (!condition() && sw.ElapsedMilliseconds < ms)
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}
			// Checked once more, so a timeout returns false only when the condition still fails.
			return condition();
		}

		// Answers every message box that opens while action runs with its first button (Yes / OK), and returns their texts.
		public static System.Collections.Generic.List<string> AnswerMessageBoxes(Action action)
		{
			var texts = new System.Collections.Generic.List<string>();
			// This timer ticks on the UI thread, also inside a box's own modal loop, which is how
			// boxes opened by action get answered.
			using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer() { Interval = 50 })
			{
				timer.Tick += (s, e) =>
				{
					// ToList first, since clicking closes the box and changes OpenForms.
					foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible).ToList())
					{
						texts.Add(Get<string>(box, "msgbox_text"));
						box.Controls.OfType<Button>().OrderBy(b => b.Left).First().PerformClick();
					}
				};
				timer.Start();
				action();
			}
			return texts;
		}

		public static string NewDir()
		{
			string dir = Path.Combine(Path.GetTempPath(), "zh67-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			return dir;
		}

		// A private member of the program's own classes, as the program uses it.
		public static T Get<T>(object obj, string name)
		{
			const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
			FieldInfo f = obj.GetType().GetField(name, flags);
			// Fields come first, then properties; a name that is neither throws
			// NullReferenceException.
			return (T)(f != null ? f.GetValue(obj) : obj.GetType().GetProperty(name, flags).GetValue(obj));
		}

		public static object Call(object obj, string name, params object[] args)
		{
			MethodInfo m = obj.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
				.First(mi => mi.Name == name && mi.GetParameters().Length == args.Length);
			try { return m.Invoke(obj, args); }
			catch (TargetInvocationException ex) { ExceptionDispatchInfo.Capture(ex.InnerException).Throw(); throw; }
		}
	}
}
