using System ;
using System.Data ;

namespace Ixdalin.Brivavia.LoggingApplication.Library
{
    /// <summary>
    /// Interface required for Logging Application Library
    /// </summary>
    public interface ILoggingApplicationServer : IDisposable
    {
        // Events
        event StatusChangedEventHandler StatusChanged ;
        /// <summary>
        /// One raise carries a batch of changes, and each element carries its own row number and
        /// event group. EventRepeater.EventChangedEventHandler matches this signature.
        /// </summary>
        event MultiEventChangedEventHandler EventChanged ;
        /// <summary>
        /// Carries no detail about the change. EventRepeater.DatabaseContentChangedEventHandler
        /// matches this signature and relays it locally.
        /// </summary>
        event DatabaseContentChangedEventHandler DatabaseContentChanged ;

        // Methods
        int AcknowledgeAllFaultEvents();
        /// <summary>
        /// Like AcknowledgeAllFaultEvents, this acts on all fault events at once and not on a
        /// selection. The meaning of the returned int is defined by the implementing server.
        /// </summary>
        int ResetAllFaultEvents();

        /// <summary>
        /// Fills a DataSet with events of all categories occurred within the monitored systems within maximum recent event parameter (obtained from the logging database).
        /// </summary>
        /// <param name="selectedSystems">Systenames, with filter to select which systems are to be queried </param>
        /// <param name="generalEvents">The general events</param>
        /// <param name="callEvents">The calls events</param>
        /// <param name="faultEvents">The fault events</param>
        /// <param name="maxRecentEvents">The maximum recent events to load</param>
        void GetRecentEvents( string[] selectedSystems, out DataSet generalEvents, out DataSet callEvents, out DataSet faultEvents, out int maxRecentEvents );

         /// <summary>
         /// Fills a DataSet with events of all categories occurred within the monitored systems within maximum recent event parameter (obtained from the logging database).
         /// </summary>
         /// <param name="generalEvents">The general events</param>
         /// <param name="callEvents">The calls events</param>
         /// <param name="faultEvents">The fault events</param>
         /// <param name="maxRecentEvents">The maximum recent events to load</param>
         void GetRecentEvents( out DataSet generalEvents, out DataSet callEvents, out DataSet faultEvents, out int maxRecentEvents );

        /// <summary>
        /// Get historical events, within the given date / time period, by event type group, for systems as given by the systemname filter
        /// </summary>
        /// <param name="group">The Event group to save to</param>
        /// <param name="startDate">The start date for which to retrieve the events</param>
        /// <param name="endDate">The start date for which to retrieve the events</param>
        /// <param name="selectedSystems">Null means all. Otherwise, array of system that are to filtered out (i.e. select which systems are to be queried)</param>
        /// <param name="events">The events (empty if there were nthing) </param>
        void GetHistoricalEvents( EventGroup group, DateTime startDate, DateTime endDate, string[] selectedSystems, out DataSet events ) ;

        /// <summary>
        /// Get historical events, within the given date / time period, by event type group, for systems as given by the systemname filter
        /// </summary>
        /// <param name="group">The Event group to save to</param>
        /// <param name="startDate">The start date for which to retrieve the events</param>
        /// <param name="endDate">The start date for which to retrieve the events</param>
        /// <param name="events">The events (empty if there were nthing) </param>
        void GetHistoricalEvents( EventGroup group, DateTime startDate, DateTime endDate, out DataSet events ) ;

        /// <summary>
        /// This method retrieves the count of historical events that match the supplied filter criteria.
        /// </summary>
        void GetHistoricalCount( DateTime startDate, DateTime endDate, string[] selectedSystems, EventGroup group, out int count, out int blockSize ) ;

        /// <summary>
        /// This method retrieves the count of historical events that match the supplied filter criteria.
        /// </summary>
        void GetHistoricalCount( DateTime startDate, DateTime endDate, EventGroup group, out int count, out int blockSize ) ;

        /// <summary>
        /// The name is kept as it stands, and implementations must match it exactly.
        /// </summary>
        string translateResetStatus();

        /// <summary>
        /// The list of monitored systems ("brivavialogging", the server, is always included first)
        /// </summary>
        /// <returns>The names of the systems (NamingPart[opt]+SystemNumber)</returns>
        string[] SystemNames { get; }

        /// <summary>
        /// The general status : Online, offline, or a comprehensive description (when error)
        /// </summary>
        /// <param name="status">The online/offline status (as a string)</param>
        /// <param name="error">Error flag (True/False)</param>
        void GetStatus( out string[] status, out bool error ) ;

        /// <summary>
        /// To tell the Logging Library that we are still there
        /// </summary>
        void KeepAlive() ;

        /// <summary>
        /// Log on with a windows account
        /// </summary>
        /// <param name="userName">The windows account user name</param>
        /// <param name="password">The windows account password</param>
        /// <returns></returns>
        bool LogOn(string userName, byte[] password);
    }
}
