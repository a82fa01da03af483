/*
 * Carries changed event rows to listeners. Each argument holds one row's values, its row number
 * and its event group, and the delegate passes an array of them so several changes arrive in one
 * call.
 */
using System ;
using System.Data ;

namespace Ixdalin.Brivavia.LoggingApplication.Library {
    public delegate void MultiEventChangedEventHandler( object sender, EventChangedEventArgs[] arguments ) ;

    [ Serializable ]
    public class EventChangedEventArgs : EventArgs {
        #region Variables
        private object[] items ;
        private int rowNumber ;
        private EventGroup group ;
        #endregion
        #region Constructors
        public EventChangedEventArgs( DataRow eventRow, int rowNumber, EventGroup eventGroup ) {
            // Only the row's values are kept, not the DataRow itself.
            items = eventRow.ItemArray ;
            this.rowNumber = rowNumber ;
            group = eventGroup ;
        }
        #endregion
        #region Properties
        public object[] ItemArray {
            get {
                return items ;
            }
        }

        /// <summary>
        /// Unlike the group, the row number can be changed after construction.
        /// </summary>
        public int RowNumber {
            get {
                return rowNumber ;
            }
            set {
                rowNumber = value ;
            }
        }

        public EventGroup Group {
            get {
                return group ;
            }
            // no set, only changing once per event.
        }
        #endregion
    }
}
