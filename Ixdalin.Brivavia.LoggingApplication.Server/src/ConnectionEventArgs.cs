/*
 * Event data naming a connected system and the reason for the connection change; both values are
 * fixed at construction.
 */
using System;

namespace Ixdalin.Brivavia.LoggingApplication.Server
{
    internal class ConnectionEventArgs : System.EventArgs
    {
        #region Fields (2) 

        private string systemName;
        private ConnectionReason reason;

        #endregion Fields 


        #region Constructors (2) 

        /// <summary>
        /// Without a reason argument, the reason is recorded as ConnectionReason.Unknown.
        /// </summary>
        public ConnectionEventArgs(string name)
        {
            systemName = name;
            reason = ConnectionReason.Unknown;
        }

        public ConnectionEventArgs(string name, ConnectionReason rs)
        {
            systemName = name;
            reason = rs;
        }

        #endregion Constructors 


        #region Properties (2) 

        /// <summary>
        /// The name is returned exactly as it was passed in; null is not checked.
        /// </summary>
        public string SystemName
        {
            get { return systemName; }
        }

        public ConnectionReason Reason
        {
            get { return reason; }
        }

        #endregion Properties 
    }
}
