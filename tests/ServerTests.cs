/*
 * Tests of the logging server that all share one ServerApplication singleton; the class fixture
 * disposes it once, after the last test. Private handlers and fields are reached through
 * reflection. The status is read back as text lines plus an error flag. Remote tests publish
 * objects on a TCP remoting channel that they register and unregister around each test. One test
 * launches a second server process under mono and answers its message box with xdotool. Another
 * changes the user stored in the shared server database and restores it afterwards.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Threading;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Serialization.Formatters;
using System.Windows.Forms;
using Ixdalin.Brivavia.LoggingApplication.Library;
using Ixdalin.Brivavia.LoggingApplication.Server;
using Xunit;

namespace Backend.Tests
{
	/// <summary>
	/// The Logging Server's own classes. ServerApplication puts an icon in the notification area,
	/// so these tests need an X display (DISPLAY, e.g. Xvfb).
	/// </summary>
	public class ServerTests : IClassFixture<ServerTests.TrayIcon>
	{
		/// <summary>
		/// Puts the server's tray icon away after the tests, as the server does when it ends: an icon
		/// left to its finalizer blocks the end of the test process under Mono.
		/// </summary>
		public class TrayIcon : IDisposable
		{
			/// <summary>
			/// xUnit calls this once, after every test in the class has run.
			/// </summary>
			public void Dispose()
			{
				ServerApplication.getInstance().Dispose();
			}
		}

		/// <summary>
		/// Invokes a non-public instance method by name. An unknown name makes GetMethod return
		/// null, so the call then throws.
		/// </summary>
		internal static object Call(object target, string method, params object[] arguments)
		{
			return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, arguments);
		}

		/// <summary>
		/// Returns the singleton's current status lines and passes its error flag out through
		/// error.
		/// </summary>
		private static string[] Status(out bool error)
		{
			string[] lines;
			ServerApplication.getInstance().GetStatus(out lines, out error);
			return lines;
		}

		/// <summary>
		/// Full deserialization on the server side lets a client hand in delegates and object
		/// references, such as the StatusChanged handler in ViewerIsServedThroughTheFactory.
		/// </summary>
		internal static TcpChannel RegisterChannel(string name, int port)
		{
			Hashtable properties = new Hashtable();
			properties["name"] = name;
			properties["port"] = port;
			BinaryServerFormatterSinkProvider serverProvider = new BinaryServerFormatterSinkProvider();
			serverProvider.TypeFilterLevel = TypeFilterLevel.Full;
			TcpChannel channel = new TcpChannel(properties, new BinaryClientFormatterSinkProvider(), serverProvider);
			// Channel names must be unique, so a test that reuses "server-test" needs the earlier
			// channel unregistered first.
			ChannelServices.RegisterChannel(channel, false);
			return channel;
		}

		internal static void UnregisterChannel(TcpChannel channel, MarshalByRefObject published)
		{
			// Disconnecting, unregistering and stopping the listener frees both the name and the
			// port for the next test.
			RemotingServices.Disconnect(published);
			ChannelServices.UnregisterChannel(channel);
			channel.StopListening(null);
		}

		[Fact]
		public void StartShowsLoggingServerOk()
		{
			bool error;
			Assert.Equal(new string[] { "Logging Server OK" }, Status(out error));
			Assert.False(error);
		}

		[Fact]
		public void SecondStartSaysServerAlreadyActiveAndEnds()
		{
			// A server already answers on the port every server uses.
			TcpChannel channel = RegisterChannel("server-test", 9451);
			// Publishing this object as "DetectorHelper" on 9451 makes it look to the new process
			// as if a server is already running.
			Ixdalin.Brivavia.LoggingApplication.Server.DetectorHelper running = new Ixdalin.Brivavia.LoggingApplication.Server.DetectorHelper();
			RemotingServices.Marshal(running, "DetectorHelper");
			try
			{
				ProcessStartInfo start = new ProcessStartInfo("mono", "Ixdalin.Brivavia.LoggingApplication.Server.exe");
				start.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
				start.UseShellExecute = false;
				// Tells Mono to ignore case differences in file paths.
				start.EnvironmentVariables["MONO_IOMAP"] = "all";
				using (Process second = Process.Start(start))
				{
					// The message box is modal: close it as a user would.
					Process search = Process.Start("xdotool", "search --sync --name \"^Logging Server$\" windowfocus --sync key Return");
					// Each wait allows 30 seconds. If xdotool does not finish, the short-circuit
					// skips waiting for the server, and both processes are killed.
					bool closed = search.WaitForExit(30000) && second.WaitForExit(30000);
					if (!closed)
					{
						search.Kill();
						second.Kill();
					}
					Assert.True(closed);
				}
			}
			finally
			{
				UnregisterChannel(channel, running);
			}
		}

		[Fact]
		public void LostConnectionsShowInTheStatusUntilReestablished()
		{
			ServerApplication server = ServerApplication.getInstance();
			// Stores a new MainWindow in the singleton's private field before the handlers are
			// called with a null sender.
			typeof(ServerApplication).GetField("mainWindow", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(server, new MainWindow());
			bool error;

			// NC1 fails with BadCredentials and NC2 with the default reason. Each gets its own
			// status line, and error becomes true.
			Call(server, "clients_ConnectionBroken", null, new ConnectionEventArgs("NC1", ConnectionReason.BadCredentials));
			Call(server, "clients_ConnectionBroken", null, new ConnectionEventArgs("NC2"));
			string[] lines = Status(out error);
			Assert.True(error);
			Assert.Contains("Bad user name or password for system NC1", lines);
			Assert.Contains("Connection lost to system NC2", lines);

			// Re-establishing NC1 removes only its own line. Once NC2 is back as well, the status
			// returns to the single OK line.
			Call(server, "clients_ConnectionEstablished", null, new ConnectionEventArgs("NC1"));
			Assert.Equal(new string[] { "Connection lost to system NC2" }, Status(out error));
			Call(server, "clients_ConnectionEstablished", null, new ConnectionEventArgs("NC2"));
			Assert.Equal(new string[] { "Logging Server OK" }, Status(out error));
			Assert.False(error);
		}

		[Fact]
		public void ViewerIsServedThroughTheFactory()
		{
			TcpChannel channel = RegisterChannel("server-test", 19452);
			LoggingApplicationFactory published = new LoggingApplicationFactory();
			RemotingServices.Marshal(published, "LoggingApplicationFactory");
			// Creates a client proxy that talks to the factory through the channel registered
			// above, all in this process.
			ILoggingApplicationFactory factory = (ILoggingApplicationFactory)Activator.GetObject(typeof(ILoggingApplicationFactory), "tcp://localhost:19452/LoggingApplicationFactory");
			ILoggingApplicationServer server = factory.Create();
			try
			{
				string[] status;
				bool error;
				server.GetStatus(out status, out error);
				Assert.NotEmpty(status);
				server.KeepAlive();
				Assert.Equal("Reset", server.translateResetStatus());

				// A viewer hands in its handlers through the library's EventRepeater; a status change reaches them.
				EventRepeater repeater = new EventRepeater();
				StatusChangedEventArgs received = null;
				ManualResetEvent changed = new ManualResetEvent(false);
				repeater.StatusChangedLocally += delegate(object sender, StatusChangedEventArgs arguments) { received = arguments; changed.Set(); };
				server.StatusChanged += new StatusChangedEventHandler(repeater.StatusChangedEventHandler);
				ServerApplication application = ServerApplication.getInstance();
				typeof(ServerApplication).GetField("mainWindow", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(application, new MainWindow());
				// Breaking and then restoring NC3 changes the status. The test waits up to 10
				// seconds for the repeater to see it.
				Call(application, "clients_ConnectionBroken", null, new ConnectionEventArgs("NC3"));
				Call(application, "clients_ConnectionEstablished", null, new ConnectionEventArgs("NC3"));
				Assert.True(changed.WaitOne(10000));
				Assert.NotNull(received.Status);
			}
			finally
			{
				// Releases the server object created by the factory before the channel is torn
				// down.
				server.Dispose();
				UnregisterChannel(channel, published);
			}
		}

		[Fact]
		public void LogOnWindowAcceptsTheServerUser()
		{
			// The server user is kept in the database the tests share.
			LoggingApplicationDatabase database = ServerDatabase.Instance;
			// Writes a server user into the shared database. The finally block clears it back to
			// empty strings so that later tests do not see it.
			database.UpdateUserNamePassword(UserType.LoggingServer, "operator", "secret");
			try
			{
				LogOnWindow logOn = new LogOnWindow();
				((TextBox)typeof(LogOnBaseWindow).GetField("userName", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(logOn)).Text = "operator";
				((TextBox)typeof(LogOnBaseWindow).GetField("password", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(logOn)).Text = "secret";
				// Runs the OK handler directly, without showing the dialog, and then checks the
				// DialogResult it sets.
				Call(logOn, "ok_Click", null, EventArgs.Empty);
				Assert.Equal(DialogResult.OK, logOn.DialogResult);
				logOn.Dispose();
			}
			finally
			{
				database.UpdateUserNamePassword(UserType.LoggingServer, string.Empty, string.Empty);
			}
		}
	}
}
