/*
 * Carries a status notification made of a string array of status text and an error flag. Both are
 * fixed at construction and form the same pair that GetStatus returns through its out parameters.
 */
using System ;

namespace Ixdalin.Brivavia.LoggingApplication.Library {
    public delegate void StatusChangedEventHandler( object sender, StatusChangedEventArgs arguments ) ;

    [ Serializable ]
    public class StatusChangedEventArgs : EventArgs {
        #region Variables
        private string[] status ;
        private bool error ;
        #endregion
        #region Constructors
        public StatusChangedEventArgs( string[] status, bool error ) {
            this.status = status ;
            this.error = error ;
        }
        #endregion
        #region Properties
        public string[] Status {
            get {
                // Returns the stored array itself, not a copy.
                return status ;
            }
        }

        public bool Error
        {
            get
            {
                return error ;
            }
        }
        #endregion
    }
}
