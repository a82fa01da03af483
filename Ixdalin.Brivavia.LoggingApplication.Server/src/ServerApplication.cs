/*
 * Runs the logging server as a Windows service with a tray icon. OnStart starts Initialize on a
 * background STA thread, which checks the COM interface version, opens the database singleton,
 * hooks client connection and database events, registers two remoting singletons and then runs the
 * message loop. Connection, settings and size events set bits in a flags status under a lock and
 * call SetLoggingStatus. SetLoggingStatus rebuilds the status text through GetStatus, swaps the OK
 * or error icon, passes the text to the main window and raises StatusChanged. Shutdown goes
 * through DeInitialize, reached from Exit, OnStop or a remoting failure.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Resources;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.ServiceProcess;
using System.Threading;
using System.Windows.Forms;
using Ixdalin.Brivavia.LoggingApplication.Library;
using Configuration=System.Configuration;
using BRIVAVIAOPENINTERFACECOMSERVERLib;

namespace Ixdalin.Brivavia.LoggingApplication.Server
{
	internal sealed class ServerApplication : ServiceBase
	{
		/// <summary>
		/// Resource keys looked up through GetResourceString for the message boxes shown by
		/// CheckOpenInterfaceVersion.
		/// </summary>
		const string INCORRECT_OPEN_INTERFACE_VERSION = "IncorrectOpenInterfaceVersion";
		const string OPEN_INTERFACE_MISSING_OR_NOT_REGISTERED = "OpenInterfaceMissingOrNotRegistered";
		public const string RESOURCE_FILE = "Ixdalin.Brivavia.LoggingApplication.Server.LoggingApplicationServerStrings";
		public const string LOGGING_SERVER_NAME = "Logging Server";
		public const string SERVICE_NAME = "Brivavia Logging Server";

		/// <summary>
		/// The only instance, built through the private constructor; callers reach it with
		/// getInstance, so the resource manager and tray icon exist before any instance member is
		/// used.
		/// </summary>
		private static readonly ServerApplication singleton = new ServerApplication();

		private LoggingApplicationServerArray servers;
		private OpenInterfaceClientArray clients;
		private Status status;
		/// <summary>
		/// Maps each system name whose connection is currently broken to its ConnectionReason; the
		/// ConnectionLost bit is cleared only when this table becomes empty.
		/// </summary>
		private Hashtable connectionLost;
		private MainWindow mainWindow;
		private LogOnWindow logOn = null;
		private ResourceManager resourceManager;
		private NotifyIcon notifyIcon;

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Bit flags combined with | so several problems can be active at once, and OK (0) means no
		/// bit is set; for example a lost connection plus an oversized database gives 2 | 4 = 6.
		/// </summary>
		private enum Status
		{
			OK = 0,
			SettingsChanged = 1,
			ConnectionLost = 2,
			DatabaseCriticalSize = 4,
			OverflowCriticalSize = 8
		}

		public event Ixdalin.Brivavia.LoggingApplication.Library.StatusChangedEventHandler StatusChanged;
		public event DatabaseContentChangedEventHandler DatabaseContentChanged;

		public static ServerApplication getInstance()
		{
			return (singleton);
		}

		//ending the application
		public void Exit()
		{
			DeInitialize();
			Application.Exit();
		}

		/// <summary>
		/// Writes an error entry to the service event log, and appends a line to log.txt in the
		/// startup folder when that write throws; the message goes to Trace either way.
		/// </summary>
		public void Log(string message)
		{
			try
			{
				EventLog.WriteEntry(message, EventLogEntryType.Error);
			}
			catch (Exception exception)
			{
				FileStream fileStream = new FileStream(Application.StartupPath + "\\log.txt", FileMode.Append, FileAccess.Write);
				StreamWriter streamWriter = new StreamWriter(fileStream);
				streamWriter.WriteLine("Failed to write '{0}'. {1}", message, exception.ToString());
				streamWriter.Close();
				fileStream.Close();
			}
			System.Diagnostics.Trace.WriteLine(message);
		}

		/// <summary>
		/// Same as Log, but with the Information entry type.
		/// </summary>
		public void LogInfo(string message)
		{
			try
			{
				EventLog.WriteEntry(message, EventLogEntryType.Information);
			}
			catch (Exception exception)
			{
				FileStream fileStream = new FileStream(Application.StartupPath + "\\log.txt", FileMode.Append, FileAccess.Write);
				StreamWriter streamWriter = new StreamWriter(fileStream);
				streamWriter.WriteLine("Failed to write '{0}'. {1}", message, exception.ToString());
				streamWriter.Close();
				fileStream.Close();
			}
			System.Diagnostics.Trace.WriteLine(message);
		}

		/// <summary>
		/// Builds one line per active problem, in the fixed order connections, settings, database
		/// size, overflow size; error stays true unless no bit is set, when the single OK line is
		/// returned. With status 6 and one lost system it yields the connection line, then the
		/// database line, and error true.
		/// </summary>
		public void GetStatus(out string[] currentStatus, out bool error)
		{
			ArrayList statusLines = new ArrayList();
			error = true;
			if ((status & Status.ConnectionLost) == Status.ConnectionLost)
			{
				foreach (DictionaryEntry entry in connectionLost)
				{
					// BadCredentials gets its own message; any other reason uses the generic
					// connection-lost text, both formatted with the system name.
					if ((ConnectionReason) entry.Value == ConnectionReason.BadCredentials)
					{
						statusLines.Add(String.Format(resourceManager.GetString(StatusMessage.SM_BadUserNamePassword.ToString()), entry.Key));
					}
					else
					{
						statusLines.Add(String.Format(resourceManager.GetString(StatusMessage.SM_ConnectionLostPrefix.ToString()), entry.Key));
					}
				}
			}
			if ((status & Status.SettingsChanged) == Status.SettingsChanged)
			{
				statusLines.Add(resourceManager.GetString(StatusMessage.SM_OptionsChanged.ToString()));
			}
			if ((status & Status.DatabaseCriticalSize) == Status.DatabaseCriticalSize)
			{
				statusLines.Add(resourceManager.GetString(StatusMessage.SM_DatabaseCriticalSize.ToString()));
			}
			if ((status & Status.OverflowCriticalSize) == Status.OverflowCriticalSize)
			{
				statusLines.Add(resourceManager.GetString(StatusMessage.SM_OverflowFileCriticalSize.ToString()));
			}
			if (status == Status.OK)
			{
				error = false;
				statusLines.Add(resourceManager.GetString(StatusMessage.SM_LoggingServerOk.ToString()));
			}
			currentStatus = new string[statusLines.Count];
			statusLines.CopyTo(currentStatus);
		}

		public string GetResourceString(string resource)
		{
			return (resourceManager.GetString(resource));
		}

		/// <summary>
		/// Each read loads a new Icon from the embedded resource.
		/// </summary>
		public System.Drawing.Icon OkIconLarge
		{
			get
			{
				return (new System.Drawing.Icon(this.GetType(), "icons.application-large.ico"));
			}
		}

		public System.Drawing.Icon OkIcon
		{
			get
			{
				System.Drawing.Icon icon = new System.Drawing.Icon(this.GetType(), "icons.application-medium.ico");
				int systemIconHeight = SystemInformation.IconSize.Height;
				// Falls back to the small variant when the medium icon is taller than the system
				// icon size, e.g. a 32-pixel medium icon when the system reports 16.
				if (systemIconHeight < icon.Height)
				{
					icon = new System.Drawing.Icon(this.GetType(), "icons.application-small.ico");
				}
				return (icon);
			}
		}

		public System.Drawing.Icon ErrorIcon
		{
			get
			{
				System.Drawing.Icon icon = new System.Drawing.Icon(this.GetType(), "icons.error-medium.ico");
				int systemIconHeight = SystemInformation.IconSize.Height;
				if (systemIconHeight < icon.Height)
				{
					icon = new System.Drawing.Icon(this.GetType(), "icons.error-small.ico");
				}
				return (icon);
			}
		}

		/// <summary>
		/// Hides ServiceBase.Dispose with new, so this disposes the component container, which
		/// holds the tray icon, and nothing else.
		/// </summary>
		public new void Dispose()
		{
			components.Dispose();
		}

		//starting the Application
		public void Initialize()
		{
			// When the check fails nothing else is set up, so clients and servers stay null;
			// OnStop relies on that to skip DeInitialize.
			if (CheckOpenInterfaceVersion() == false)
			{
				Dispose();
			}
			else
			{
				LoggingApplicationDatabase.getInstance();
				mainWindow = new MainWindow();
				// The first SetLoggingStatus writes to mainWindow, so the window must be created
				// just before.
				SetLoggingStatus();
				LoggingApplicationDatabase.getInstance().InitializeEvents();
				LoggingApplicationDatabase.getInstance().WriteEvent(LOGGING_SERVER_NAME, "Logging Server started", "", "", DateTime.Now.GetHashCode());
				servers = LoggingApplicationServerArray.getInstance();
				clients = OpenInterfaceClientArray.getInstance();
				clients.ConnectionBroken += new ConnectionEventHandler(clients_ConnectionBroken);
				clients.ConnectionEstablished += new ConnectionEventHandler(clients_ConnectionEstablished);
				// Handlers are attached before clients.Initialize so connection changes raised
				// while it starts reach this class.
				clients.Initialize();
				LoggingApplicationDatabase.getInstance().SettingsChanged += new EventHandler(LoggingApplicationDatabase_SettingsChanged);
				// Sizes already over the limit at start are reported by calling the handler
				// directly, before subscribing to CriticalSizeReached for later changes.
				if (LoggingApplicationDatabase.getInstance().DatabaseLargerThanCriticalSize == true)
				{
					LoggingApplicationDatabase_CriticalSizeReached(this, new CriticalSizeReachedEventArgs(CriticalSizeSource.Database));
				}
				if (LoggingApplicationDatabase.getInstance().OverflowFilesLargerThanCriticalSize == true)
				{
					LoggingApplicationDatabase_CriticalSizeReached(this, new CriticalSizeReachedEventArgs(CriticalSizeSource.OverflowFile));
				}
				LoggingApplicationDatabase.getInstance().CriticalSizeReached += new CriticalSizeReachedEventHandler(LoggingApplicationDatabase_CriticalSizeReached);

				//The remoting server
				string config = string.Format("{0}.config", Application.ExecutablePath.Replace(Application.StartupPath, "")).Trim(new char[] {'\\', '/'});
				// The config name is the executable's file name plus .config, with the startup
				// folder stripped and slashes trimmed, e.g. C:\App\server.exe gives
				// server.exe.config.
				try
				{
					RemotingConfiguration.Configure(config);
					RemotingConfiguration.RegisterWellKnownServiceType(typeof (LoggingApplicationFactory), "LoggingApplicationFactory", WellKnownObjectMode.Singleton);
					RemotingConfiguration.RegisterWellKnownServiceType(typeof (DetectorHelper), "DetectorHelper", WellKnownObjectMode.Singleton);
					// Blocks this thread in the message loop until Application.Exit, keeping the
					// tray icon and window responsive.
					Application.Run();
				}
				catch (RemotingException)
				{
					// A remoting configuration failure shuts the server down here rather than
					// leaving it half started.
					DeInitialize();
					Dispose();
				}
			}
		}

		/// <summary>
		/// Public entry point for raising DatabaseContentChanged to subscribers.
		/// </summary>
		public void DatabaseContentHasChanged()
		{
			OnDatabaseContentChanged();
		}

		protected override void OnStart(string[] args)
		{
			Log("Starting service");
			base.OnStart(args);
			// Initialize runs the message loop until the server ends: it runs on a thread of its own, so
			// that OnStart returns to the service control manager.
			Thread thread = new Thread(new ThreadStart(Initialize));
			// The window and tray icon on this thread need STA; as a background thread it does not
			// keep the process alive on its own.
			thread.SetApartmentState(ApartmentState.STA);
			thread.IsBackground = true;
			thread.Start();
		}

		protected override void OnStop()
		{
			Log("Stopping service");
			// Nothing was started when the Open Interface check failed.
			if (clients != null)
			{
				DeInitialize();
			}
			base.OnStop();
		}

		private ServerApplication()
		{
			// Resource manager, OK status and an empty connection table are prepared before
			// InitializeComponent creates the tray icon.
			resourceManager = new ResourceManager(RESOURCE_FILE, typeof(ServerApplication).Assembly);
			status = Status.OK;
			connectionLost = new Hashtable();
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			ServiceName = SERVICE_NAME;
		}
 
		//in other words ending the application
		private void DeInitialize()
		{
			// The stop event is written while the database is still open, and only then is the
			// database disposed.
			LoggingApplicationDatabase.getInstance().WriteEvent(LOGGING_SERVER_NAME, "Logging Server stopped", "", "", DateTime.Now.GetHashCode());
			LoggingApplicationDatabase.getInstance().Dispose();
			// clients and servers are set only by Initialize, so this must not run before
			// Initialize has got past the version check.
			clients.Deinitialize();
			servers.Dispose();
			components.Dispose();
		}

		//changing the settings of the logging
		private void LoggingApplicationDatabase_SettingsChanged(Object sender, EventArgs arguments)
		{
			lock (this)
			{
				// Status changes, and the display refreshes, only the first time the flag is set;
				// nothing in this class clears it.
				Status newStatus = status | Status.SettingsChanged;
				if (status != newStatus)
				{
					status = newStatus;
					SetLoggingStatus();
				}
			}
		}

		private void LoggingApplicationDatabase_CriticalSizeReached(Object sender, CriticalSizeReachedEventArgs arguments)
		{
			lock (this)
			{
				Status newStatus = status;
				// Any other source leaves newStatus equal to status, so no refresh happens.
				switch (arguments.Source)
				{
					case CriticalSizeSource.Database:
						newStatus = status | Status.DatabaseCriticalSize;
						break;
					case CriticalSizeSource.OverflowFile:
						newStatus = status | Status.OverflowCriticalSize;
						break;
				}
				if (status != newStatus)
				{
					status = newStatus;
					SetLoggingStatus();
				}
			}
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
			// Mono's NotifyIcon(IContainer) does not add itself: left out, it is never disposed and its
			// finalizer blocks the end of the process.
			components.Add(notifyIcon);
			notifyIcon.Text = "";
			notifyIcon.Visible = true;
			notifyIcon.DoubleClick += new EventHandler(notifyIcon_DoubleClick);
		}

		//changes when a connection to a system is lost, because the communication is broken
		private void clients_ConnectionBroken(Object sender, ConnectionEventArgs arguments)
		{
			lock (this)
			{
				// A new system is recorded; a known system is updated only if its reason changed,
				// so repeated reports of the same failure do not redraw the status.
				if (connectionLost.Contains(arguments.SystemName) == false)
				{
					connectionLost.Add(arguments.SystemName, arguments.Reason);
					status = status | Status.ConnectionLost;
					SetLoggingStatus();
				}
				else if ((ConnectionReason) connectionLost[arguments.SystemName] != arguments.Reason)
				{
					connectionLost[arguments.SystemName] = arguments.Reason;
					status = status | Status.ConnectionLost;
					SetLoggingStatus();
				}
			}
		}

		//changes when a connection to a system is reestablished
		private void clients_ConnectionEstablished(Object sender, ConnectionEventArgs arguments)
		{
			lock (this)
			{
				// Remove ignores names that are absent; the flag is cleared only when no system
				// remains lost, yet the status is redrawn in every case.
				connectionLost.Remove(arguments.SystemName);
				if (connectionLost.Count == 0)
				{
					status = status & ~Status.ConnectionLost;
				}
				SetLoggingStatus();
			}
		}

		//showing the present status ok or not ok
		private void SetLoggingStatus()
		{
			// Called on whichever thread raised the event; the status text reaches the window
			// through BeginInvoke when off the UI thread, while both icons are set directly.
			bool error;
			string[] currentStatus;
			GetStatus(out currentStatus, out error);
			if (error == true)
			{
				notifyIcon.Icon = ErrorIcon;
				mainWindow.WindowIcon = ErrorIcon;
			}
			else
			{
				notifyIcon.Icon = OkIcon;
				mainWindow.WindowIcon = OkIcon;
			}
			if (mainWindow.InvokeRequired == true)
			{
				LoggingStatusEventHandler newEventHandler = new LoggingStatusEventHandler(mainWindow.SetLoggingStatus);
				mainWindow.BeginInvoke(newEventHandler, new object[] {this, currentStatus});
			}
			else
			{
				mainWindow.SetLoggingStatus(this, currentStatus);
			}
			// Subscribers get the same lines and error flag that the window receives.
			OnStatusChanged(new Ixdalin.Brivavia.LoggingApplication.Library.StatusChangedEventArgs(currentStatus, error));
		}

		private void OnStatusChanged(Ixdalin.Brivavia.LoggingApplication.Library.StatusChangedEventArgs arguments)
		{
			if (StatusChanged != null)
			{
				StatusChanged(this, arguments);
			}
		}

		private void OnDatabaseContentChanged()
		{
			if (DatabaseContentChanged != null)
			{
				// Raised with null event arguments.
				this.DatabaseContentChanged(this, null);
			}
		}

		private void notifyIcon_DoubleClick(object sender, EventArgs e)
		{
			// A visible window is restored and activated. An open logon dialog is brought forward.
			// Otherwise the window is shown directly when no Logging Server user name is set, or
			// only after a logon that ends with OK.
			if (mainWindow.Visible == true)
			{
				mainWindow.WindowState = FormWindowState.Normal;
				mainWindow.Activate();
			}
			else if (logOn != null)
			{
				logOn.Activate();
			}
			else
			{
				string userName = LoggingApplicationDatabase.getInstance().getSecurity().GetUserName(UserType.LoggingServer);

				if (userName.Length == 0)
				{
					mainWindow.Visible = true;
					mainWindow.Activate();
				}
				else
				{
					// The dialog is kept in logOn while it runs modally, so a second double-click
					// activates it instead of opening another.
					logOn = new LogOnWindow();

					DialogResult result = logOn.ShowDialog(mainWindow);
					if (result == DialogResult.OK)
					{
						mainWindow.Visible = true;
						mainWindow.Show();
					}
					logOn.Dispose();
					logOn = null;
				}
			}
		}

		private bool CheckOpenInterfaceVersion()
		{
			bool versionMatches = false;
			try
			{
				BRIVAVIAOPENINTERFACECOMSERVERLib.BrivaviaOpenInterfaceClass openInterface = new BrivaviaOpenInterfaceClass();

				String oiVersion = openInterface.getVersion();
				String packageVersion = "";
				int pos = Application.ProductVersion.LastIndexOf('.');
				if (pos == -1)
					packageVersion = Application.ProductVersion;
				else
					packageVersion = Application.ProductVersion.Substring(0, pos);

				if (oiVersion.Equals(packageVersion) == false)
				{
					MessageBox.Show(null, String.Format(getInstance().GetResourceString(INCORRECT_OPEN_INTERFACE_VERSION), oiVersion, packageVersion), Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				else
				{
					versionMatches = true;
				}
			}
			catch
			{
				MessageBox.Show(null, getInstance().GetResourceString(OPEN_INTERFACE_MISSING_OR_NOT_REGISTERED), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}

			return (versionMatches);
		}
    }
}
