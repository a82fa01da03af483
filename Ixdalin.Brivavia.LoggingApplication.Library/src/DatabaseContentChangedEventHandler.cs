/*
 * Event delegate for database content changes; it carries only plain EventArgs.
 */
using System ;

namespace Ixdalin.Brivavia.LoggingApplication.Library {
    public delegate void DatabaseContentChangedEventHandler( object sender, EventArgs arguments ) ;
}
