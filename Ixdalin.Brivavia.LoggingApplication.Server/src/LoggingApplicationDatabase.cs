using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Ixdalin.Brivavia.LoggingApplication.Library;

namespace Ixdalin.Brivavia.LoggingApplication.Server {
	/// <summary>
	/// The LoggingApplicationDatabase object supplies access to the logging application database. The object
	/// is implemented according to the singelton pattern to prevent multiple instances of the object.
	/// </summary>
	internal sealed class LoggingApplicationDatabase : IDisposable {

		// Events
		public event EventHandler							SettingsChanged;
		internal event	CriticalSizeReachedEventHandler		CriticalSizeReached;
		
		// Public methods
		public static LoggingApplicationDatabase	getInstance()	{ return singleton; }
		
		// Destructor
		public void Dispose()	{
			for(int i = 0; i < events.Length; i++) events[i].Dispose();
		}
		
		// Event public methods
		public DataSet	GetRecentEvents(EventGroup group, string[] selectedSystems)												{ return events[(int) group].GetRecentEvents(selectedSystems); }
		public DataSet	GetRecentEvents(EventGroup group)																		{ return events[(int) group].GetRecentEvents(); }
		public DataSet	GetHistoricalEvents(EventGroup group, DateTime startDate, DateTime endDate, string[] selectedSystems)	{ return events[(int) group].GetHistoricalEvents(database.HistoricalBlockSize, startDate, endDate, selectedSystems); }
		public DataSet	GetHistoricalEvents(EventGroup group, DateTime startDate, DateTime endDate)								{ return events[(int) group].GetHistoricalEvents(database.HistoricalBlockSize, startDate, endDate); }
		public int		GetHistoricalCount(EventGroup group, DateTime startDate, DateTime endDate, string[] selectedSystems)	{ return events[(int) group].GetHistoricalCount(startDate, endDate, selectedSystems); }
		public int		GetHistoricalCount(EventGroup group, DateTime startDate, DateTime endDate)								{ return events[(int) group].GetHistoricalCount(startDate, endDate); }
		public int		GetHistoricalBlockSize()																				{ return database.HistoricalBlockSize; }

		/// <summary>
		/// Logs an event from the logging application itself.
		/// </summary>
		/// <param name="systemName">Sets the SystemName property of the event.</param>
		/// <param name="eventType">Sets the EventType property of the event.</param>
		/// <param name="originator">Sets the Originator property of the event.</param>
		/// <param name="information">Sets the Information property of the event.</param>
		/// <param name="id">Sets the ID property of the event.</param>
		public void WriteEvent(string systemName, string eventType, string originator, string information, int id)	{ events[(int) EventGroup.GeneralEvents].ServerEvent(systemName, eventType, originator, information, id); }

		/// <summary>
		/// Manages update or insert of an event to the database.
		/// </summary>
		/// <param name="eventInfo">The event to update or insert.</param>
		/// <param name="existingEventChanged">Set to true if an existing event was updated.</param>
		/// <returns>The added event row or null if an existing event was updated.</returns>
		internal DataRow UpdateEvent(DiagEvent eventInfo, out bool existingEventChanged) {
			DataRow	eventRow;
			
			// Update/add new event
			eventRow = events[(int) eventInfo.Group].UpdateEvent(eventInfo, out existingEventChanged);
			
			// Synchronize status for other event groups
			if(eventInfo.Action == EventAction.ExistingLast)
				for(EventGroup group = EventGroup.FaultEvents; (int) group < events.Length; group++) if(group != eventInfo.Group) events[(int) group].Synchronize(eventInfo.SystemName);

			// Return potential new event
			return eventRow;
		}

		// Database public methods
		public string					DataSource				{ get { return database.File; } }

		// Connection public methods
		public DataSet					Connections				{ get { return connections.GetData(); } }
		public void						UpdateConnections()		{ connections.UpdateData(); OnSettingsChanged(new EventArgs()); }

		// Connection properties
		public string[]					ConnectionsSystemNames				{ get { return connections.SystemNames; } }
		internal ConnectionInformation[] ConnectionInformations				{ get { return connections.ConnectionInformations; } }
		
		// Expiration public methods
		public DataSet					Expirations				{ get { return expirations.GetData(); } }
		
		// Expiration internal methods
		internal ExpirationInformation	GetExpirationInformation(EventGroup group)							{ return expirations.GetExpirationInformation(group); }
		internal void					UpdateExpirationValue(EventGroup group, ExpirationsAccess.ExpirationColumns column, object newValue)	{ if(newValue.ToString().Length != 0) { expirations.UpdateValue(group, column, newValue); OnSettingsChanged(new EventArgs()); }	}
		public int						OverflowCriticalSize	{ get { return expirations.OverflowCriticalSize; } }
		
		// Database properties
		public string					DatabaseFile			{ get { return database.File; } set { database.File = value; OnSettingsChanged(new EventArgs()); } }
		public int						DatabaseCriticalSize	{ get { return database.CriticalSize; } set { database.CriticalSize = value; OnSettingsChanged(new EventArgs()); } }
		public int						DatabaseMaxRecentEvents	{ get { return database.MaxRecentEvents; } set { database.MaxRecentEvents = value; OnSettingsChanged(new EventArgs()); } }

		public void UpdateUserNamePassword(UserType userType, string userName, string password) {
			if(getSecurity().UpdateUserNamePassword(userType, userName, password)) OnSettingsChanged(new EventArgs());
		}
		
		public SecurityAccess getSecurity() {
			return this.security;
		}
		
		/// <summary>
		/// Determines the current length of the logged events in the database (all Mb) and indicates if the length is larger then the current critical size.
		/// </summary>
		public bool DatabaseLargerThanCriticalSize {
			get {
				int totalLength = 0;
				// Check if database still exists
				if(new DirectoryInfo(database.Path).GetFiles(database.FileShort).Length == 0) {
					MessageBox.Show(null, ServerApplication.getInstance().GetResourceString(DATABASE_MISSING), System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
					return false;
				}

				for(EventGroup group = EventGroup.FaultEvents; (int) group < events.Length; group++) totalLength += events[(int) group].TableSize;
				if(totalLength > 1048576 * database.CriticalSize) return true;
				return false;
			}
		}
		
		/// <summary>
		/// Determines the current length of the current overflow files (Mb) and indicates if the length is larger then the current critical size.
		/// </summary>
		public bool OverflowFilesLargerThanCriticalSize {
			get {
				bool critical = false;
				DirectoryInfo directory = new DirectoryInfo(expirations.OverflowFolder);
				for(int i = 0; i < events.Length; i++) {
					EventGroup group = (EventGroup) i;
					ExpirationInformation information = this.expirations.GetExpirationInformation(group);
					FileInfo[] files = directory.GetFiles(events[i].OverflowFile);
					if(files.Length > 0 && files[0].Length > 1048576 * information.CriticalSize) critical = true;
				}
				return critical;
			}
		}
		
		/// <summary>
		/// Flushes chached events to tables.
		/// </summary>
		/// <param name="flushFaultEvents">Indicates whether to flush fault events.</param>
		/// <param name="flushGeneralEvents">Indicates whether to flush general events.</param>
		/// <param name="flushCallEvents">Indicates whether to flush call events.</param>
		public void FlushEvents(bool flushFaultEvents, bool flushGeneralEvents, bool flushCallEvents) {
			if(flushFaultEvents) this.events[(int) EventGroup.FaultEvents].FlushEvents();
			if(flushGeneralEvents) this.events[(int) EventGroup.GeneralEvents].FlushEvents();
			if(flushCallEvents) this.events[(int) EventGroup.CallEvents].FlushEvents();
		}

		/// <summary>
		/// Enables logging of events to database and event file.
		/// </summary>
		public void InitializeEvents() {
			CheckForExpiredEvents();
			// Synchronize will be performed for each group
			string[] connectionSystemNames = connections.SystemNames;
			for(int i = 0; i < events.Length; i++) events[i].Initialize(connectionSystemNames);

			// Create event expiration timer and event handler
			this.expirationTimer = new System.Windows.Forms.Timer();
			this.expirationTimer.Interval = 60000;	// Set ticking to 1/min
			this.expirationTimer.Enabled = true;
			this.expirationTimer.Tick += new System.EventHandler(this.expirationTimer_Tick);
		}

		// Private methods
		private LoggingApplicationDatabase() {
			database = new DatabaseOptions();
			connections = new ConnectionsAccess(database.File);
			expirations = new ExpirationsAccess(database.File);
			// Create security settings access and update data from database
			this.security = new SecurityAccess(database.File);
			// Create event access for groups
			ExpirationInformation information = expirations.GetExpirationInformation(EventGroup.FaultEvents);
			events[(int) EventGroup.FaultEvents] = new FaultEventsAccess(database.File, information);
			information = expirations.GetExpirationInformation(EventGroup.GeneralEvents);
			events[(int) EventGroup.GeneralEvents] = new GeneralEventsAccess(database.File, information);
			information = expirations.GetExpirationInformation(EventGroup.CallEvents);
			events[(int) EventGroup.CallEvents] = new CallEventsAccess(database.File, information);
			// Setup file sytem watcher for database
			DirectoryInfo directory = new DirectoryInfo(database.Path);
			if(directory.Exists) {
				FileInfo databaseInfo = new FileInfo(database.File);
				if(databaseInfo.Exists) {
					this.databaseWatcher = new FileSystemWatcher(database.Path, database.FileShort);
					this.databaseWatcher.NotifyFilter = NotifyFilters.LastWrite;
					this.databaseWatcher.Changed += new FileSystemEventHandler(this.databaseWatcher_Changed);
					this.databaseWatcher.EnableRaisingEvents = true;	// Enable monitoring
				}
			}
			// Setup file system watcher for overflow files
			directory = new DirectoryInfo(expirations.OverflowFolder);
			if(directory.Exists) this.overflowFilesWatcher = new FileSystemWatcher(expirations.OverflowFolder, string.Format("*.{0}", OVERFLOW_FILE_EXTENSION));
			else {	// Overflow folder does not exist, therefore create it
				// Create an overflow folder in the same directory as the database with
				// default name/path
				Directory.CreateDirectory(ExpirationInformation.Default.OverflowFolder);
				this.overflowFilesWatcher = new FileSystemWatcher(ExpirationInformation.Default.OverflowFolder, string.Format("*.{0}", OVERFLOW_FILE_EXTENSION));
				expirations.UpdateValue(EventGroup.AllEvents, ExpirationsAccess.ExpirationColumns.OverflowFileFolder, ExpirationInformation.Default.OverflowFolder);
				this.events[(int) EventGroup.FaultEvents].OverflowFolder = ExpirationInformation.Default.OverflowFolder;
				this.events[(int) EventGroup.GeneralEvents].OverflowFolder = ExpirationInformation.Default.OverflowFolder;
				this.events[(int) EventGroup.CallEvents].OverflowFolder = ExpirationInformation.Default.OverflowFolder;
			}
			this.overflowFilesWatcher.NotifyFilter = NotifyFilters.LastWrite;
			this.overflowFilesWatcher.Changed += new FileSystemEventHandler(this.overflowFilesWatcher_Changed);
			this.overflowFilesWatcher.EnableRaisingEvents = true;	// Enable monitoring
		}

		// Event invoking methods
		private void OnSettingsChanged(EventArgs arguments) {
			// Event will be null if there are no subscribers 
			if(SettingsChanged != null) {
				lock(SettingsChanged) {
					SettingsChanged(this, arguments);
				}
			}
		}
		
		private void OnCriticalSizeReached(CriticalSizeReachedEventArgs arguments) {
			// Event will be null if there are no subscribers 
			if(CriticalSizeReached != null) {
				lock(CriticalSizeReached) {
					CriticalSizeReached(this, arguments);
				}
			}
		}

		// Event handlers
		private void databaseWatcher_Changed(object sender, FileSystemEventArgs e) {
			if(DatabaseLargerThanCriticalSize) OnCriticalSizeReached(new CriticalSizeReachedEventArgs(CriticalSizeSource.Database));
		}

		private void overflowFilesWatcher_Changed(object sender, FileSystemEventArgs e) {
			if(OverflowFilesLargerThanCriticalSize) OnCriticalSizeReached(new CriticalSizeReachedEventArgs(CriticalSizeSource.OverflowFile));
		}

		/// <summary>
		/// Implements archiving of expired events.
		/// </summary>
		private void CheckForExpiredEvents() {
			prevExpiredDate = DateTime.Now;
			for(int i = 0; i < events.Length; i++) events[i].RemoveExpiredEvents();
		}

		/// <summary>
		/// Implements check for expired events for every day for all event groups.
		/// </summary>
		private void expirationTimer_Tick(object sender, EventArgs e) {
			if(prevExpiredDate.Day != DateTime.Now.Day) CheckForExpiredEvents();
		}
		
		// Private member variables
		private ConnectionsAccess		connections;
		private ExpirationsAccess		expirations;
		private DatabaseOptions			database;
		// Access to the security database
		private SecurityAccess			security;
		private FileSystemWatcher		databaseWatcher;
		private FileSystemWatcher		overflowFilesWatcher;
		private EventsAccess[]			events = new EventsAccess[3];
		// Private static member variables
		private static readonly LoggingApplicationDatabase	singleton = new LoggingApplicationDatabase();
		// Constants
		private const string			OVERFLOW_FILE_EXTENSION = "csv";	// Extension for overflow files
		private const string			DATABASE_MISSING		= "DatabaseMissing";	// String ID of resource string
		// Expiration check
		private System.Windows.Forms.Timer expirationTimer;
		private System.DateTime			prevExpiredDate;
	}
}
