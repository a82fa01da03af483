using System;
using System.ServiceProcess;
using System.Windows.Forms;
using Ixdalin.Brivavia.LoggingApplication.Library;

namespace Ixdalin.Brivavia.LoggingApplication.Server
{
    /// <summary>
    /// Reason for a connection event.
    /// </summary>
    public enum ConnectionReason
    {
        /// <summary>
        /// Unknown reason.
        /// </summary>
        Unknown,
        /// <summary>
        /// Bad user-name or password.
        /// </summary>
        BadCredentials
    }

    /// <summary>
    /// Event handler for connection events.
    /// </summary>
    /// <param name="sender">Object calling this event handler.</param>
    /// <param name="arguments">Event arguments.</param>
    internal delegate void ConnectionEventHandler(object sender, ConnectionEventArgs arguments);

    /// <summary>
    /// Unit in which a retention period is expressed; the members carry no explicit values, so Year
    /// is 0 and Day is 3, and inserting a member shifts any stored number.
    /// </summary>
    public enum ExpirationUnit
    {
        /// <summary>
        /// Largest unit; the order runs from longest to shortest period.
        /// </summary>
        Year,
        Month,
        Week,
        Day
    }

    /// <summary>
    /// Source of critical size events.
    /// </summary>
    public enum CriticalSizeSource
    {
        /// <summary>
        /// Database size exceeded
        /// </summary>
        Database,

        /// <summary>
        /// Overflow file size exceeded.
        /// </summary>
        OverflowFile
    }

    /// <summary>
    /// Event handler for critical size reached events.
    /// </summary>
    /// <param name="sender">Object calling this event handler.</param>
    /// <param name="arguments">Event arguments.</param>
    internal delegate void CriticalSizeReachedEventHandler(object sender, CriticalSizeReachedEventArgs arguments);

    /// <summary>
    /// Event handler for event changed events.
    /// </summary>
    /// <param name="sender">Object calling this event handler.</param>
    /// <param name="arguments">Event arguments.</param>
    internal delegate void DiagEventChangedEventHandler(object sender, DiagEventChangedEventArgs arguments);

    /// <summary>
    /// Event handler for logging status events.
    /// </summary>
    /// <param name="sender">Object calling this event handler.</param>
    /// <param name="arguments">Event arguments.</param>
    internal delegate void LoggingStatusEventHandler(object sender, string[] arguments);
}
