using System ;

namespace Ixdalin.Brivavia.LoggingApplication.Library {

    [ Serializable ]
    public enum EventGroup : int {
        /// <summary>
        /// fault events
        /// </summary>
        Fault = 0,
        /// <summary>
        /// general events
        /// </summary>
        General = 1,
        /// <summary>
        /// call events
        /// </summary>
        Call = 2,
        All = 3
    }
}
