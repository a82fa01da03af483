/*
 * Event data saying which source reached its critical size; the CriticalSizeSource value is set
 * once in the constructor and read through Source.
 */
using System;

namespace Ixdalin.Brivavia.LoggingApplication.Server
{
    internal class CriticalSizeReachedEventArgs : EventArgs
    {
        #region Fields (1) 

        private CriticalSizeSource source;

        #endregion Fields 

        #region Constructors (1) 

        public CriticalSizeReachedEventArgs(CriticalSizeSource source)
        {
            this.source = source;
        }

        #endregion Constructors 

        #region Properties (1) 

        public CriticalSizeSource Source
        {
            get { return source; }
        }

        #endregion Properties 
    }
}
