/*
 * Carries one group's retention settings: expiration period and unit, whether overflow to a file
 * is on, the overflow folder and the critical size. Values are fixed at construction. Default
 * supplies the built-in settings when stored ones cannot be read.
 */
namespace Ixdalin.Brivavia.LoggingApplication.Server
{
    internal class ExpirationInformation
    {
        #region Fields (7) 

        /// <summary>
        /// Computed once, when the class is first used, from the application startup folder plus a
        /// trailing backslash.
        /// </summary>
        private static string DEFAULT_FOLDER = System.Windows.Forms.Application.StartupPath + "\\";

        private const int DEFAULT_PERIOD	= 1;
        private const int DEFAULT_UNIT		= 0;
        private const bool DEFAULT_OVERFLOW = true;
        private const int DEFAULT_CRITICAL_SIZE = 1000;

        private int period;
        private int periodUnit;
        private bool overflowEnabled;
        private string overflowFolder;
        private int criticalSize;

        #endregion Fields 


        #region Constructors (1) 

        public ExpirationInformation(int period, int periodUnit, 
                                     bool overflowEnabled, string overflowFolder, int criticalSize)
        {
            this.period			= period;
            this.periodUnit		= periodUnit;
            this.overflowEnabled= overflowEnabled;
            this.overflowFolder = overflowFolder;
            this.criticalSize	= criticalSize;
        }

        #endregion Constructors 

        #region Properties (5) 

        public int Period
        {
            get
            {
                return period;
            }
        }

        public ExpirationUnit PeriodUnit
        {
            get 
            {
                // The unit is stored as a plain int and cast on read. A number with no matching
                // ExpirationUnit member comes back unchanged as that number.
                return (ExpirationUnit)periodUnit;
            }
        }

        public bool OverflowEnabled
        {
            get { return overflowEnabled; }
        }

        public string OverflowFolder
        {
            get { return overflowFolder; }
        }

        public int CriticalSize
        {
            get { return criticalSize; }
        }

        #endregion Properties 


        #region Methods (1) 

        // Public Methods (1) 

        public static ExpirationInformation Default
        {
            // A new instance is built on every access, so callers never share one object.
            get
            {
                return new ExpirationInformation(DEFAULT_PERIOD, 
                    DEFAULT_UNIT, 
                    DEFAULT_OVERFLOW, 
                    DEFAULT_FOLDER, 
                    DEFAULT_CRITICAL_SIZE);
            }
        }

        #endregion Methods 
    }
}
