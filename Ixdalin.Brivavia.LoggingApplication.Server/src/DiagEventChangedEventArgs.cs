/*
 * Event data wrapping the DiagEvent that changed, passed in at construction and read through
 * Event.
 */
using System;

namespace Ixdalin.Brivavia.LoggingApplication.Server
{
    /// <summary>
    /// Serializing these arguments also requires the DiagEvent they hold to be serializable.
    /// </summary>
    [Serializable()]
    internal class DiagEventChangedEventArgs : EventArgs
    {
        #region Fields (1) 

        private DiagEvent diagEvent;

        #endregion Fields 

        #region Constructors (1) 

        public DiagEventChangedEventArgs(DiagEvent diagEvent)
        {
            this.diagEvent = diagEvent;
        }

        #endregion Constructors 

        #region Properties (1) 

        public DiagEvent Event
        {
            get { return diagEvent; }
        }

        #endregion Properties 
    }
}
