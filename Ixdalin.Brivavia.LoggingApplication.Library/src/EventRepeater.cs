/*
 * Relays the three server notifications to local subscribers. Each public method has the signature
 * of one of the ILoggingApplicationServer event delegates. When handlers are attached, it raises
 * the matching local event with the repeater itself as sender. Deriving from MarshalByRefObject
 * lets a remote caller invoke these methods by reference.
 */
using System ;
using System.Runtime.Remoting ;

namespace Ixdalin.Brivavia.LoggingApplication.Library {
    public class EventRepeater: MarshalByRefObject {
        #region EventChangedLocalEvent
        public event MultiEventChangedEventHandler EventChangedLocally ;
        #endregion
        #region StatusChangedLocal event
        public event StatusChangedEventHandler StatusChangedLocally ;
        #endregion
        #region DatabaseContentChangedLocal event
        public event DatabaseContentChangedEventHandler DatabaseContentChangedLocally ;
        #endregion
        #region  Event Repeater methods.
        public void EventChangedEventHandler( object sender, EventChangedEventArgs[] arguments )
        {
            if ( EventChangedLocally != null ) {
                // The handlers run under a lock on the current delegate instance, so two relays
                // through the same subscriber list do not run at once.
                lock ( EventChangedLocally ) {
                    EventChangedLocally( this, arguments ) ;
                }
            }
        }

        public void StatusChangedEventHandler( object sender, StatusChangedEventArgs arguments )
        {
            if ( StatusChangedLocally != null ) {
                lock ( StatusChangedLocally ) {
                    StatusChangedLocally( this, arguments ) ;
                }
            }
        }

        public void DatabaseContentChangedEventHandler( object sender, EventArgs arguments )
        {
            if ( DatabaseContentChangedLocally != null ) {
                lock ( DatabaseContentChangedLocally ) {
                    DatabaseContentChangedLocally( this, arguments ) ;
                }
            }
        }
        #endregion

        /// <summary>
        /// Returning null gives this remoting object an unlimited lease, so it is not disconnected
        /// while idle.
        /// </summary>
        public override object InitializeLifetimeService() {
            return null ;
        }
    }
}
