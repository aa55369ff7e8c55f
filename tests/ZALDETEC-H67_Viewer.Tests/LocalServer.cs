using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace ZALDETEC_H67_Viewer.Tests
{
	// Serves one text at http://127.0.0.1:<free port>/<name> until disposed.
	sealed class LocalServer : IDisposable
	{
		private readonly HttpListener listener = new HttpListener();

		public LocalServer(string name, string body)
		{
			// The prefix must end in '/'. The name is added afterwards, so any other path on this
			// port gets 404.
			Url = "http://127.0.0.1:" + FreePort() + "/";
			listener.Prefixes.Add(Url);
			listener.Start();
			Url += name;
			Task.Run(() =>
			{
				while (listener.IsListening)
				{
					HttpListenerContext ctx;
					// GetContext throws once Dispose closes the listener, and that ends the loop.
					try { ctx = listener.GetContext(); } catch (Exception) { return; }
					byte[] bytes = Encoding.UTF8.GetBytes(body);
					// The body is sent even with a 404.
					ctx.Response.StatusCode = ctx.Request.Url.AbsolutePath == "/" + name ? 200 : 404;
					ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
					ctx.Response.Close();
				}
			});
		}

		public string Url { get; private set; }

		// an address on this machine where nothing answers
		public static string Closed(string name)
		{
			// The port was just released, so nothing answers there.
			return "http://127.0.0.1:" + FreePort() + "/" + name;
		}

		/// <summary>
		/// Binding port 0 lets the system choose an unused port. It is released before the caller
		/// binds it.
		/// </summary>
		private static int FreePort()
		{
			TcpListener l = new TcpListener(IPAddress.Loopback, 0);
			l.Start();
			int port = ((IPEndPoint)l.LocalEndpoint).Port;
			l.Stop();
			return port;
		}

		public void Dispose()
		{
			listener.Close();
		}
	}
}
