using System;

using BRIVAVIAOPENINTERFACECOMSERVERLib;

using Ixdalin.Brivavia.LoggingApplication.Library;

namespace Ixdalin.Brivavia.LoggingApplication.Server
{
	/// <summary>
	/// A single OpenInterface client.
	/// </summary>
	internal class OpenInterfaceClient
	{
        #region Private Instance Fields
        /// <summary>
        /// The OpenInterface COM client.
        /// </summary>
        private BrivaviaOpenInterface_V0220Class client;

        /// <summary>
        /// Name of the system.
        /// </summary>
        private string systemName;

        /// <summary>
        /// Address of the unit.
        /// </summary>
        private string address;

        /// <summary>
        /// Port of the unit.
        /// </summary>
        private int port;

        /// <summary>
        /// User name used to connect.
        /// </summary>
        private string userName;

        /// <summary>
        /// Password used to connect.
        /// </summary>
        private string password;

        /// <summary>
        /// Whether the client is currently connected.
        /// </summary>
        private bool connected;
        #endregion

        #region Constructor(s)
        /// <summary>
        /// Creates the OpenInterface client for one system; it connects with the network
        /// controllers' user name and password from the security table.
        /// </summary>
        /// <param name="name">Name of the system</param>
        /// <param name="address">Address of the unit</param>
        /// <param name="port">Port of the unit</param>
        public OpenInterfaceClient( string name, string address, int port )
        {
            systemName = name;
            this.address = address;
            this.port = port;

            SecurityAccess security = LoggingApplicationDatabase.getInstance().getSecurity();
            userName = security.GetUserName( UserType.NetworkController );
            password = security.GetPassword( UserType.NetworkController );

            client = new BrivaviaOpenInterface_V0220Class();
            client.connectionBroken += new DIBrivaviaOpenInterfaceEvents_V0220_connectionBrokenEventHandler( client_connectionBroken );
            client.diagEvent += new DIBrivaviaOpenInterfaceEvents_V0220_diagEventEventHandler( client_diagEvent );
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Event raised when the connection is broken.
        /// </summary>
        public event ConnectionEventHandler ConnectionBroken;

        /// <summary>
        /// Event raised when the connection is established.
        /// </summary>
        public event ConnectionEventHandler ConnectionEstablished;

        /// <summary>
        /// Event raised when a diag/fault or system event changes.
        /// </summary>
        public event DiagEventChangedEventHandler DiagEventChanged;

        /// <summary>
        /// Connects to the server.
        /// </summary>
        public void Connect()
        {
            // If connect throws, no established event is raised and connected stays false; callers
            // catch this and report the link as broken.
            client.connect(	address, port, userName, password );

            // Raised before subscribing, so the client counts as connected even when a
            // subscription below fails.
            OnConnectionEstablished( new ConnectionEventArgs( systemName ) );

            try
            {
                // Each group is subscribed on its own. A failure stops the remaining
                // subscriptions, is only logged and does not mark the link as broken.
                client.setSubscriptionEvents( true, TOIDiagEventGroup.OIDEG_FAULTEVENTGROUP );
                client.setSubscriptionEvents( true, TOIDiagEventGroup.OIDEG_CALLEVENTGROUP );
                client.setSubscriptionEvents( true, TOIDiagEventGroup.OIDEG_GENERALEVENTGROUP );
            }
            catch( Exception e )
            {
                ServerApplication.getInstance().Log( e.ToString() );
            }
        }

        /// <summary>
        /// Disconnects from the server.
        /// </summary>
        public void Disconnect()
        {
            lock( this )
            {
                if (connected)
                {
                    client.disconnect();
                    connected = false;
                }
            }
        }

        /// <summary>
        /// Acknowledges all faults on the unit.
        /// </summary>
        /// <returns>True if successful, false if not</returns>
        public bool AckAllFaults()
        {
            bool returnValue = false;

            // This is the same lock that guards connected, so the command cannot overlap a change
            // of connection state.
            lock( this )
            {
                // When not connected nothing is sent to the unit and false is returned.
                if (connected)
                {
                    try
                    {
                        client.ackAllFaults();
                        returnValue = true;
                    }
                    catch
                    {
                        // Any exception from the unit is reported only as false.
                        returnValue = false;
                    }
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Reset all faults on the unit.
        /// </summary>
        /// <returns>True if successful, false if not</returns>
        public bool ResetAllFaults()
        {
            bool returnValue = false;

            lock( this )
            {
                if (connected)
                {
                    try
                    {
                        client.resetAllFaults();
                        returnValue = true;
                    }
                    catch
                    {
                        returnValue = false;
                    }
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Gets whether the server is currently connected or not.
        /// </summary>
        public bool Connected
        {
            get
            {
                bool returnValue;

                // Read under the same lock that guards every write of connected.
                lock (this)
                {
                    returnValue = connected;
                }

                return returnValue;
            }
        }

        /// <summary>
        /// Gets the name of the system
        /// </summary>
        public string SystemName
        {
            get { return systemName; }
        }

        /// <summary>
        /// Raises the on connection established event.
        /// </summary>
        /// <param name="arguments">The arguments for this event.</param>
        protected virtual void OnConnectionEstablished( ConnectionEventArgs arguments )
        {
            lock (this)
            {
                connected = true;
            }

            ServerApplication.getInstance().LogInfo( string.Format( "OnConnectionEstablished: {0}", systemName ) );

            // Raised after connected is set, so handlers already see Connected as true.
            if( ConnectionEstablished != null ) { ConnectionEstablished( this, arguments ); }
        }

        /// <summary>
        /// Raises the on connection broken event.
        /// </summary>
        /// <param name="arguments">The arguments for this event.</param>
        protected virtual void OnConnectionBroken( ConnectionEventArgs arguments )
        {
            ServerApplication.getInstance().LogInfo( string.Format( "OnConnectionBroken: {0}", systemName ) );

            // Handlers run before connected is cleared, so during the notification Connected still
            // reads true.
            if( ConnectionBroken != null ) { ConnectionBroken( this, arguments ); }

            lock (this)
            {
                connected = false;
            }
        }

        /// <summary>
        /// Raises the on diag event changed event.
        /// </summary>
        /// <param name="arguments">The arguments for this event.</param>
        protected virtual void OnDiagEventChanged( DiagEventChangedEventArgs arguments )
        {
            // A failing handler is logged and never passed back to the caller of client_diagEvent.
            if( DiagEventChanged != null )
            {
                try
                {
                    DiagEventChanged( this, arguments );
                }
                catch( Exception e )
                {
                    ServerApplication.getInstance().Log( string.Format( "OnDiagEventChanged: {0}", e.ToString() ) );
                }
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Handler for the connection broken event.
        /// </summary>
        private void client_connectionBroken()
        {
            // Only the system name is passed, so the event carries no reason.
            OnConnectionBroken( new ConnectionEventArgs( systemName ) );
        }

        /// <summary>
        /// Handler for an event on openInterface
        /// </summary>
        /// <param name="eventId">Unique identifier for the event</param>
        /// <param name="action">Action carried out on the event</param>
        /// <param name="eventInfo">Information about the event</param>
        private void client_diagEvent(int eventId, TOIActionType action, object eventInfo)
        {
            try
            {
                // Throws if eventInfo is not an IDiagEvent_V0220; this is caught and logged below,
                // and no handler is called.
                IDiagEvent_V0220 diagEvent = (IDiagEvent_V0220)eventInfo;
                DiagEvent networkEvent = DiagEvent.Create(diagEvent, action, eventId);
                networkEvent.SystemName = systemName;

                // Faults can be deleted on the unit but not removed from the unit's
                // faults list (can look buggy on client but this is how its designed)
                // Make sure this is logged and updating the clients as faults are deleted
                if (action == TOIActionType.OIACT_REMOVED)
                {
                    // Deletes of diagnostic or system events are dropped without notifying anyone.
                    if (networkEvent.Group == EventGroup.FaultEvents)
                    {
                        FaultEvent faultEvent = (FaultEvent)networkEvent;

                        // only act if fault has not already been reset
                        if (faultEvent.Status != EventState.Reset)
                        {
                            // The status is set to Reset before raising the event, so handlers see
                            // the deleted fault as reset.
                            faultEvent.Status = EventState.Reset;
                            OnDiagEventChanged(new DiagEventChangedEventArgs(networkEvent));
                        }
                    }
                }
                else
                {
                    OnDiagEventChanged(new DiagEventChangedEventArgs(networkEvent));
                }

                // release the com object
                System.Runtime.InteropServices.Marshal.ReleaseComObject(diagEvent);
            }
            catch (Exception e)
            {
                ServerApplication.getInstance().Log( string.Format( "client_diagEvent: {0}", e.ToString() ) );
            }
        }
        #endregion
    }
}
