/*
 * Sets up data access for the "Call Events" table. It copies the overflow switch and folder and
 * the expiration period and unit from an ExpirationInformation, fixes the overflow file name, and
 * then initializes from the data source. Any failure is logged, not thrown.
 */
using System;
using System.Data.OleDb;

using Ixdalin.Brivavia.LoggingApplication.Library;

namespace Ixdalin.Brivavia.LoggingApplication.Server
{
    internal class CallEventsAccess : EventsAccess
    {
            private const string FAILEDINITIALIZECALLEVENTS			= "FailedInitializeCallEvents";
			
    
        #region Constructors (1) 

        public CallEventsAccess(string dataSource, ExpirationInformation expirationInfo) : base()            
        {
            // All the inherited fields are assigned before Initialize runs, so they are already
            // set when it is called.
            overflowFile		= "call.csv";
            overflowEnabled		= expirationInfo.OverflowEnabled;
            overflowFolder		= expirationInfo.OverflowFolder;
            expirationPeriod	= expirationInfo.Period;
            expirationUnit		= expirationInfo.PeriodUnit;
            tableName			= "Call Events";
            try
            {
                Initialize(dataSource);
            }
            catch (Exception ex)
            {
                ServerApplication.getInstance().Log(string.Format("{0} {1}", ServerApplication.getInstance().GetResourceString(FAILEDINITIALIZECALLEVENTS), ex.ToString()));
            }
						
        }

        #endregion Constructors 
    }
}
