using System;
using System.Collections;
using System.Data;
using Ixdalin.Brivavia.LoggingApplication.Library;

namespace Ixdalin.Brivavia.LoggingApplication.Server {

	/// <summary>
	/// This class holds all ILoggingApplicationServer objects remote clients have connected.
	/// </summary>
	internal sealed class LoggingApplicationServerArray : IDisposable {
		
		// Constructors
		private LoggingApplicationServerArray() {
			servers = new ArrayList();
			// These subscriptions start when the singleton is first created and last as long as it
			// does. Dispose does not remove them.
			OpenInterfaceClientArray.getInstance().EventChanged += new EventChangedEventHandler(OpenInterfaceClientArray_EventChanged);
			ServerApplication.getInstance().StatusChanged += new StatusChangedEventHandler(ServerApplication_StatusChanged);
			ServerApplication.getInstance().DatabaseContentChanged += new DatabaseContentChangedEventHandler(ServerApplication_DatabaseContentChanged);
		}

		// Events
		public event	StatusChangedEventHandler				StatusChanged;
		public event	EventChangedEventHandler				EventChanged;
		public event	DatabaseContentChangedEventHandler		DatabaseContentChanged;
		
		// Public methods
		public static LoggingApplicationServerArray	getInstance() { return singleton; }

		public int AcknowledgeAllFaultEvents()	{ return OpenInterfaceClientArray.getInstance().AckAllFaults(); }
		public int ResetAllFaultEvents()		{ return OpenInterfaceClientArray.getInstance().ResetAllFaults(); }

		/// <summary>
		/// Creates an eventchange for local logging and sends it to the OpenInterfaceClientArray
		/// to forward it on to remote clients.
		/// </summary>
		public void EventChange(DataRow row, int rowNumber, EventGroup group) { OpenInterfaceClientArray_EventChanged(this, new EventChangedEventArgs(row, rowNumber, group)); }
		
		// Internal methods
		internal void Add(LoggingApplicationServer server)					{ servers.Add(server); }
		internal void Remove(LoggingApplicationServer server)				{ servers.Remove(server); }
		/// <summary>
		/// An index outside 0..Count-1 yields null instead of throwing, so callers must check for
		/// null.
		/// </summary>
		internal LoggingApplicationServer this[int index]					{ get { return index < servers.Count && index >= 0 ? (LoggingApplicationServer) servers[index] : null; } }

		// Destructor
		public void Dispose()	{
			// Nothing in this loop shrinks the list. It ends only if each server's Dispose takes
			// itself out through Remove; otherwise it keeps disposing the same first server.
			while(servers.Count > 0) {
				LoggingApplicationServer server = (LoggingApplicationServer) servers[0];
				server.Dispose();
			}
		}
		
		// Local events
		/// <summary>
		/// The method handles a connection status change from the OpenInterfaceClientArray.
		/// </summary>
		/// <param name="sender">The emitter of this event (should be the OpenInterfaceClientArray).</param>
		/// <param name="arguments">Contains information describing the status, connect or disconnect, and the system name at which the change occured.</param>
		private void ServerApplication_StatusChanged(object sender, StatusChangedEventArgs arguments) {
			// With no subscribers the status change is simply dropped.
			if(StatusChanged != null) {
				StatusChangedEventHandler	handler;
				// Handlers are called one at a time from a snapshot of the invocation list. A
				// subscriber that throws is logged, and the remaining ones still receive the
				// change.
				Delegate[]	delegates = StatusChanged.GetInvocationList();
				lock(StatusChanged) {
					foreach(Delegate del in delegates) {
						handler = (StatusChangedEventHandler) del;
						try {
							handler(this, arguments);
						} catch(Exception e) {
							ServerApplication.getInstance().Log(string.Format("Failed to notify client of status change. {0}", e.ToString()));
						}
					}
				}
			}
		}

		/// <summary>
		/// The method handles database content change notifications from the ServerApplication.
		/// </summary>
		/// <param name="sender">The emitter of this event (should be the ServerApplication).</param>
		/// <param name="arguments">Contains no arguments.</param>
		private void ServerApplication_DatabaseContentChanged(object sender, EventArgs arguments) {
			if(this.DatabaseContentChanged != null) {
				DatabaseContentChangedEventHandler	handler;
				// Same per-subscriber isolation as for status changes: one failing handler does
				// not stop the others.
				Delegate[]	delegates = DatabaseContentChanged.GetInvocationList();
				lock(DatabaseContentChanged) {
					foreach(Delegate del in delegates) {
						handler = (DatabaseContentChangedEventHandler) del;
						try { handler(this, arguments); }
						catch(Exception e) { ServerApplication.getInstance().Log(string.Format("Failed to notify client of database content changed. {0}", e.ToString())); }
					}
				}
			}
		}

		/// <summary>
		/// The method handles an event change coming from the OpenInterfaceClientArray. The method
		/// dispatches the event to all connected clients indirectly through the each server.
		/// </summary>
		/// <param name="sender">The emitter of this event (should be the OpenInterfaceClientArray).</param>
		/// <param name="arguments">Arguments holding the row which was changed in the logging application.</param>
		private void OpenInterfaceClientArray_EventChanged(object sender, EventChangedEventArgs arguments) {
			if(EventChanged != null) {
				EventChangedEventHandler	handler;
				// Changes raised locally through EventChange also arrive here, with this array as
				// sender, so subscribers get them exactly like forwarded ones.
				Delegate[]	delegates = EventChanged.GetInvocationList();
				lock(EventChanged) {
					foreach(Delegate del in delegates) {
						handler = (EventChangedEventHandler) del;
						try { handler(this, arguments); }
						catch(Exception e) { ServerApplication.getInstance().Log(string.Format("Failed to notify client of event change. {0}", e.ToString())); }
					}
				}
			}
		}
		
		// Private member variables
		private ArrayList				servers;
		// Private static member variables
		private static readonly LoggingApplicationServerArray	singleton = new LoggingApplicationServerArray();
	}
}
