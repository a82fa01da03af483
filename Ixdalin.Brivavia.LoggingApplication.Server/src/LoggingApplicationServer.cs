using System;
using System.Collections;
using System.Data;
using System.Threading;
using Ixdalin.Brivavia.LoggingApplication.Library;

namespace Ixdalin.Brivavia.LoggingApplication.Server {

	internal class LoggingApplicationServer : MarshalByRefObject, ILoggingApplicationServer, IDisposable {

		// Constructors
		public LoggingApplicationServer() {
			LoggingApplicationServerArray servers = LoggingApplicationServerArray.getInstance();
			servers.Add(this);
			servers.StatusChanged += new StatusChangedEventHandler(LoggingApplicationServerArray_StatusChanged);
			servers.EventChanged += new EventChangedEventHandler(LoggingApplicationServerArray_EventChanged);
			servers.DatabaseContentChanged += new DatabaseContentChangedEventHandler(LoggingApplicationServerArray_DatabaseContentChanged);
			eventChanges = new ArrayList();
			this.alive = true;
			// Start the event changed dispather thread which dispatch the events to the controller (clients)
			this.eventChangeThread = new System.Threading.Thread(new System.Threading.ThreadStart(this.SendEventChanges));
			this.eventChangeThread.IsBackground = true;
			this.eventChangeThread.Start();
		}

		public override object InitializeLifetimeService() { return null; }

		// Interface implementation
		public event	StatusChangedEventHandler	StatusChanged;
		public event	MultiEventChangedEventHandler	EventChanged;
		public event	DatabaseContentChangedEventHandler	DatabaseContentChanged;

		public void GetRecentEvents(string[] selectedSystems, out DataSet generalEvents, out DataSet callEvents, out DataSet faultEvents, out int maxRecentEvents) {
			LoggingApplicationDatabase database = LoggingApplicationDatabase.getInstance();
			faultEvents = database.GetRecentEvents(EventGroup.FaultEvents, selectedSystems);
			generalEvents = database.GetRecentEvents(EventGroup.GeneralEvents, selectedSystems);
			callEvents = database.GetRecentEvents(EventGroup.CallEvents, selectedSystems);
			maxRecentEvents = database.DatabaseMaxRecentEvents;
		}

		public void GetRecentEvents(out DataSet generalEvents, out DataSet callEvents, out DataSet faultEvents, out int maxRecentEvents) {
			LoggingApplicationDatabase database = LoggingApplicationDatabase.getInstance();
			string[]	systemNames = LoggingApplicationDatabase.getInstance().ConnectionsSystemNames;
			faultEvents = database.GetRecentEvents(EventGroup.FaultEvents);
			generalEvents = database.GetRecentEvents(EventGroup.GeneralEvents);
			callEvents = database.GetRecentEvents(EventGroup.CallEvents);
			maxRecentEvents = database.DatabaseMaxRecentEvents;
		}
		
		public void GetHistoricalEvents(EventGroup group, DateTime startDate, DateTime endDate, string[] selectedSystems, out DataSet events) {
			LoggingApplicationDatabase database = LoggingApplicationDatabase.getInstance();
			events = database.GetHistoricalEvents(group, startDate, endDate, selectedSystems);
		}

		public void GetHistoricalEvents(EventGroup group, DateTime startDate, DateTime endDate, out DataSet events) {
			LoggingApplicationDatabase database = LoggingApplicationDatabase.getInstance();
			events = database.GetHistoricalEvents(group, startDate, endDate);
		}

		public void GetHistoricalCount(DateTime startDate, DateTime endDate, string[] selectedSystems, EventGroup group, out int count, out int blockSize) {
			LoggingApplicationDatabase database = LoggingApplicationDatabase.getInstance();
			count = database.GetHistoricalCount(group, startDate, endDate, selectedSystems);
			blockSize = database.GetHistoricalBlockSize();
		}

		public void GetHistoricalCount(DateTime startDate, DateTime endDate, EventGroup group, out int count, out int blockSize) {
			LoggingApplicationDatabase database = LoggingApplicationDatabase.getInstance();
			count = database.GetHistoricalCount(group, startDate, endDate);
			blockSize = database.GetHistoricalBlockSize();
		}
		
		public int AcknowledgeAllFaultEvents() { return LoggingApplicationServerArray.getInstance().AcknowledgeAllFaultEvents(); }
		public int ResetAllFaultEvents()	{ return LoggingApplicationServerArray.getInstance().ResetAllFaultEvents(); }
		public string[] SystemNames									{ get { return LoggingApplicationDatabase.getInstance().ConnectionsSystemNames; } }
		/// <summary>
		/// Returns the text the server logs as the status of a reset fault event.
		/// </summary>
		public string translateResetStatus() { return TranslateEventItem.Status(EventState.Reset); }
		/// <summary>
		/// Returns the current status of the server to the client.
		/// </summary>
		/// <param name="status">Texts describing the current status of the server.</param>
		/// <param name="error">True if the status contains an error, false otherwise.</param>
		public void GetStatus(out string[] status, out bool error) { ServerApplication.getInstance().GetStatus(out status, out error); }

		/// <summary>
		/// Implements method for clients to keep server alive.
		/// </summary>
		public void KeepAlive() { /* NOP */ }

		/// <summary>
		/// Implements login requirement for clients.
		/// </summary>
		public bool LogOn(string userName, byte[] password) {
			bool loggedOn = false;
			// Check whether the user name is correct
			if(userName.Equals(LoggingApplicationDatabase.getInstance().getSecurity().GetUserName(UserType.NetworkController))) {
				// Convert to string and verify that the password is also correct
				string	passwordText = "";
				for(int i = 0; i < password.Length; i++) passwordText += (char) password[i];
				if(passwordText.Equals(LoggingApplicationDatabase.getInstance().getSecurity().GetPasswordHash(UserType.NetworkController))) loggedOn = true;
			}
			return loggedOn;
		}
		
		// Local events
		/// <summary>
		/// The method handles a change of event from any system managed by the server. The method
		/// adds the change to the local array which is dispatched in the SendEventChanges method.
		/// </summary>
		/// <param name="sender">The emitter of this event.</param>
		/// <param name="arguments">Contains the changed data row and index of this.</param>
		public void LoggingApplicationServerArray_EventChanged(object sender, EventChangedEventArgs arguments) {
			if(EventChanged != null) {
				lock(eventChanges) {
					eventChanges.Add(arguments);
				}
			}
		}

		/// <summary>
		/// The method handles a connection status change from the LoggingApplicationServerArray.
		/// </summary>
		/// <param name="sender">The emitter of this event (should be the LoggingApplicationServerArray).</param>
		/// <param name="arguments">Contains information describing the status, connect or disconnect, and the system name at which the change occured.</param>
		public void LoggingApplicationServerArray_StatusChanged(object sender, StatusChangedEventArgs arguments) {
			if(StatusChanged != null) {
				lock(StatusChanged) {
					StatusChangedEventHandler	handler;
					Delegate[]	delegates = StatusChanged.GetInvocationList();
					foreach(Delegate del in delegates) {
						handler = (StatusChangedEventHandler) del;
						try {
							handler(null, arguments);
						} catch(Exception e) {
							StatusChanged -= handler;
							ServerApplication.getInstance().Log(string.Format("Failed to notify client of status change. {0}", e.ToString()));
						}
					}
				}
			}
		}

		/// <summary>
		/// The method passes database content change on to connected clients.
		/// </summary>
		/// <param name="sender">Sender of the notification.</param>
		/// <param name="arguments">Event arguments.</param>
		public void LoggingApplicationServerArray_DatabaseContentChanged(object sender, EventArgs arguments) {
			if(DatabaseContentChanged != null) {
				lock(DatabaseContentChanged) {
					DatabaseContentChangedEventHandler handler;
					Delegate[] delegates = DatabaseContentChanged.GetInvocationList();
					foreach(Delegate del in delegates) {
						handler = (DatabaseContentChangedEventHandler) del;
						try { handler(null, arguments); }
						catch(Exception e) {
							DatabaseContentChanged -= handler;
							ServerApplication.getInstance().Log(string.Format("Failed to notify client of database content changed. {0}", e.ToString()));
						}
					}
				}
			}
		}
		public void Dispose() {
			LoggingApplicationServerArray servers = LoggingApplicationServerArray.getInstance();
			servers.Remove(this);
			servers.StatusChanged -= new StatusChangedEventHandler(LoggingApplicationServerArray_StatusChanged);
			servers.EventChanged -= new EventChangedEventHandler(LoggingApplicationServerArray_EventChanged);
			servers.DatabaseContentChanged -= new DatabaseContentChangedEventHandler(LoggingApplicationServerArray_DatabaseContentChanged);
			// Stop dispatcher thread
			if(this.eventChangeThread != null) {
				this.alive = false;
				this.eventChangeThread.Join(1000);
			}
		}

		/// <summary>
		/// This method is used dispatch the events to the remote clients.
		/// </summary>
		private void SendEventChanges() {
			while(alive == true) {
				Thread.Sleep(100);
				if(EventChanged != null) {
					lock(EventChanged) {
						EventChangedEventArgs[] args = null;
						lock(eventChanges) {
							// If there are any events available, create an array of EventChangedEventArgs and clear the eventChanges
							if(eventChanges.Count > 0) {
								args = new EventChangedEventArgs[eventChanges.Count];
								eventChanges.CopyTo(args);
								eventChanges.Clear();
							}
						}
						if(args != null) {
							MultiEventChangedEventHandler	handler;
							Delegate[]	delegates = EventChanged.GetInvocationList();
							// Go through all the connect clients and dispatch the event to them
							foreach(Delegate del in delegates) {
								handler = (MultiEventChangedEventHandler) del;
								try { handler(null, args); }
								catch(Exception e) {
									EventChanged -= handler;
									ServerApplication.getInstance().Log(string.Format("Failed to notify client of event change. {0}", e.ToString()));
								}
							}
						}
					}
				}
			}
		}

		private ArrayList eventChanges;
		private bool alive;
		private System.Threading.Thread eventChangeThread;
	}
}
