using System;
using System.Collections;
using System.Threading;
using System.Data;

using BRIVAVIAOPENINTERFACECOMSERVERLib;

using Ixdalin.Brivavia.LoggingApplication.Library;

namespace Ixdalin.Brivavia.LoggingApplication.Server
{
	/// <summary>
	/// Singleton class containing a list whose elements are all 
	/// currently in existence OpenInterfaceClients.
	/// </summary>
	internal sealed class OpenInterfaceClientArray
	{
		#region Public Methods
        /// <summary>
        /// The instance is built by the static field initializer. Its check thread is created then
        /// but does not start until Initialize.
        /// </summary>
        public static OpenInterfaceClientArray getInstance()
        {
            return singleton;
        }

        /// <summary>
        /// Initialise and connect with all the devices
        /// </summary>
        public void Initialize(  )
        {
            // Disabled entries get no client at all. They are never retried by the check thread
            // and not counted by AckAllFaults or ResetAllFaults.
            foreach( ConnectionInformation connectionInformation
                in LoggingApplicationDatabase.getInstance().ConnectionInformations )
            {
                // only connect if the device is enabled
                if( connectionInformation.Enabled )
                {
                    OpenInterfaceClient client = new OpenInterfaceClient(
                        connectionInformation.Name,
                        connectionInformation.Address,
                        connectionInformation.Port );

                    // Handlers are attached before Connect so that the established event raised
                    // inside Connect reaches subscribers.
                    client.ConnectionBroken		+= new ConnectionEventHandler( client_ConnectionBroken );
                    client.ConnectionEstablished	+= new ConnectionEventHandler( client_ConnectionEstablished );
                    client.DiagEventChanged		+= new DiagEventChangedEventHandler( client_DiagEventChanged );

                    try
                    {
                        client.Connect();
                    }
                    catch( Exception e )
                    {
                        ConnectionReason reason = ConnectionReason.Unknown;
                        // Only a message equal to this text maps to BadCredentials; any other
                        // failure is reported as Unknown.
                        if( e.Message.CompareTo( "OIERROR_BAD_CREDENTIALS" ) == 0 )
                        {
                            reason = ConnectionReason.BadCredentials;
                        }
                        // Called directly so subscribers get the reason. The client itself stays
                        // disconnected.
                        client_ConnectionBroken( this, new ConnectionEventArgs( connectionInformation.Name,
                                                                                reason ) );
                    }

                    // The client is added even when the first connect failed, so the check thread
                    // keeps retrying it.
                    clients.Add( client );
                }
            }

            // Starts only after every client is in the list. Starting the same thread again
            // throws, so Initialize must run once.
            checkClientConnections.Start( );
        }

        /// <summary>
        /// Deinitialises the openInterface client array.
        /// </summary>
        public void Deinitialize(  )
        {
            // The thread stops at the next check of the flag. Join may wait out a pending 3 s or 2
            // s sleep and one connect attempt.
            checkClients = false;
            checkClientConnections.Join(  );
            foreach ( OpenInterfaceClient client in clients )
            {
                // Removing a new delegate works because delegates compare equal by target and
                // method.
                client.ConnectionBroken		-= new ConnectionEventHandler( client_ConnectionBroken );
                client.ConnectionEstablished	-= new ConnectionEventHandler( client_ConnectionEstablished );
                client.DiagEventChanged		-= new DiagEventChangedEventHandler( client_DiagEventChanged );

                try
                {
                    client.Disconnect(  );
                }
                catch( Exception e )
                {
                    ServerApplication.getInstance(  ).Log( e.ToString(  ) );
                }
            }
        }

        /// <summary>
        /// Indexer method returns an element or null.
        /// </summary>
        /// <param name="index">Index of the element you wish to retrieve</param>
        /// <returns>An element at the given index (if it's == null, 
        /// the index is out of range.</returns>
        internal OpenInterfaceClient this [ int index ]
        {
            get
            {
                // Out-of-range indexes return null instead of throwing.
                if( index < clients.Count && index >= 0 )
                {
                    return ( OpenInterfaceClient )clients[ index ];
                }

                return null;
            }
        }

        /// <summary>
        /// Attempts to ack all the faults on every unit.
        /// </summary>
        /// <returns>Returns the number of failures</returns>
        public int AckAllFaults()
        {
            int returnValue = 0;

            foreach( OpenInterfaceClient client in clients )
            {
                // Counts clients that returned false. For example, three units with one offline
                // give 1.
                if( !client.AckAllFaults() == true )
                {
                    returnValue++;
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Attempts to reset all the faults on every unit.
        /// </summary>
        /// <returns>Returns the number of failures</returns>
        public int ResetAllFaults()
        {
            int returnValue = 0;

            foreach( OpenInterfaceClient client in clients )
            {
                // As in AckAllFaults, a disconnected unit counts as a failure.
                if( !client.ResetAllFaults() == true )
                {
                    returnValue++;
                }
            }

            return returnValue;
        }
		#endregion

		#region Constructor(s)
        /// <summary>
        /// Private constructor for a new set of OpenInterface clients
        /// and initialises a thread to re-connect to a unit should the 
        /// connection die.
        /// </summary>
        private OpenInterfaceClientArray(  )
        {
            // 64 is only the initial capacity; the list grows past it.
            clients = new ArrayList( DEFAULT_CLIENT_CAPACITY );
            checkClients = true;
            // IsBackground is left false, so this thread keeps the process alive until
            // Deinitialize clears checkClients.
            checkClientConnections = new System.Threading.Thread( new System.Threading.ThreadStart( CheckClients ) );
            checkClientConnections.Name = "CheckClientConnections";
        }
		#endregion

		#region Private Methods
        /// <summary>
        /// Check on all the clients to see that they're still connected 
        /// to their relevant server.
        /// </summary>
        private void CheckClients(  )
        {
            while ( checkClients )
            {
                try
                {
                    // The list is enumerated without a lock. It is only filled in Initialize
                    // before this thread starts.
                    foreach ( OpenInterfaceClient client in clients )
                    {
                        // Checked for every client so that shutdown does not wait for the
                        // remaining reconnect attempts.
                        if ( checkClients )
                        {
                            if ( !client.Connected )
                            {
                                try
                                {
                                    // The 3 s pause comes before each attempt and applies per
                                    // disconnected client. With two units down, a pass takes at
                                    // least 3 + 3 + 2 = 8 s.
                                    Thread.Sleep( 3000 );
                                    client.Connect(  );
                                }
                                catch ( Exception e )
                                {
                                    ConnectionReason reason = ConnectionReason.Unknown;
                                    if ( e.Message.CompareTo( "OIERROR_BAD_CREDENTIALS" ) == 0 )
                                    {
                                        reason = ConnectionReason.BadCredentials;
                                    }

                                    // Raised on every failed attempt, so subscribers get a broken
                                    // notification on each pass while a unit stays unreachable.
                                    client_ConnectionBroken(	this,
                                                                new ConnectionEventArgs(client.SystemName, reason ) );
                                }
                            }
                        }
                        else
                        {
                            return;
                        }
                    }

                    Thread.Sleep( 2000 );
                    GC.Collect(  );
                }
                catch ( Exception e )
                {
                    // An exception in a pass is only logged and the loop continues; only clearing
                    // checkClients ends it.
                    ServerApplication.getInstance(  ).Log(
                        String.Format( "Check clients: {0}", e.ToString(  ) ) );
                }
            }
        }

        /// <summary>
        /// Handle the situation when the connection breaks
        /// </summary>
        /// <param name="sender">The originator of this communication</param>
        /// <param name="arguments">Further details surrounding this event.</param>
        private void client_ConnectionBroken( object sender, ConnectionEventArgs arguments )
        {
            if( ConnectionBroken != null )
            {
                // Each subscriber is called on its own from a copy of the invocation list. One
                // that throws is logged and the rest are still notified.
                lock( ConnectionBroken )
                {
                    // Get list of clients to notify
                    Delegate[] clientsToNotify = ConnectionBroken.GetInvocationList(  );
        	
                    foreach ( Delegate clientToNotify in clientsToNotify )
                    {
                        try
                        {
                            ConnectionEventHandler invokeClient = ( ConnectionEventHandler )clientToNotify;
                            invokeClient( this, arguments );
                        }
                        catch ( Exception e )
                        {
                            ServerApplication.getInstance().Log( 
                                String.Format( "Failed to notify client of connection broken. {0}", e.ToString() ) );
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handle the situation when the connection is established
        /// </summary>
        /// <param name="sender">The originator of this communication</param>
        /// <param name="arguments">Further details surrounding this event.</param>
        private void client_ConnectionEstablished( object sender, ConnectionEventArgs arguments )
        {
            // Same notification pattern as client_ConnectionBroken.
            if( ConnectionEstablished != null )
            {
                lock( ConnectionEstablished )
                {
                    // Get list of clients to notify
                    Delegate[] clientsToNotify = ConnectionEstablished.GetInvocationList( );
        	
                    foreach ( Delegate clientToNotify in clientsToNotify )
                    {
                        try
                        {
                            ConnectionEventHandler invokeClient = ( ConnectionEventHandler )clientToNotify;
                            invokeClient( this, arguments );
                        }
                        catch ( Exception e )
                        {
                            ServerApplication.getInstance().Log( 
                                String.Format( "Failed to notify client of connection established. {0}", e.ToString() ) );
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handle the situation when a diagnostic event changes
        /// </summary>
        /// <param name="sender">The originator of this communication</param>
        /// <param name="arguments">Further details surrounding this event.</param>
        private void client_DiagEventChanged( object sender, DiagEventChangedEventArgs arguments )
        {
            bool existingEventChanged;
            DataRow row;
            int newSequenceNumber = int.MinValue;
            // The event is stored first; subscribers are told only when a row comes back.
            row = LoggingApplicationDatabase.getInstance().UpdateEvent( arguments.Event, out existingEventChanged );
            if (existingEventChanged)
            {
                // A changed existing row is signalled with sequence number 0; a new row keeps
                // int.MinValue.
                newSequenceNumber = 0;
            }

            if( EventChanged != null && row != null )
            {
                lock( EventChanged )
                {
                    // Get list of clients to notify
                    Delegate[] clientsToNotify = EventChanged.GetInvocationList();

                    foreach( Delegate clientToNotify in clientsToNotify )
                    {
                        try
                        {
                            EventChangedEventHandler invokeClient = ( EventChangedEventHandler )clientToNotify;
                            // Every subscriber gets its own EventChangedEventArgs built from the
                            // same row.
                            invokeClient( this, new EventChangedEventArgs( row, newSequenceNumber, arguments.Event.Group ) );
                        }
                        catch( Exception e )
                        {
                            ServerApplication.getInstance().Log( 
                                string.Format( "Failed to notify client of event change. {0}", e.ToString() ) );
                        }
                    }
                }
            }
        }
		#endregion

        #region Private Instance Variables
        private static readonly OpenInterfaceClientArray singleton = new OpenInterfaceClientArray();
        #endregion

        #region Instance Events
        internal event ConnectionEventHandler ConnectionBroken;
        internal event ConnectionEventHandler ConnectionEstablished;
        internal event EventChangedEventHandler EventChanged;
        #endregion

        #region Private Instance Fields
        /// <summary>
        /// ArrayList containing the clients
        /// </summary>
        private ArrayList clients;

        /// <summary>
        /// Thread to check the OpenInterface clients connection status.
        /// </summary>
        private Thread checkClientConnections;

        /// <summary>
        /// Boolean value to tell the thread whether to continue
        /// </summary>
        private bool checkClients;
        #endregion

        #region Private Instance Constants
        /// <summary>
        /// Initial array capacity
        /// </summary>
        private const int DEFAULT_CLIENT_CAPACITY = 64;
        #endregion
	}
}
