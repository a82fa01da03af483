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
        All = 3,
        /// <summary>
        /// the same groups under the names the server uses
        /// </summary>
        FaultEvents = Fault,
        GeneralEvents = General,
        CallEvents = Call,
        AllEvents = All
    }
}
