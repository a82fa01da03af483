/*
 * Sets up base event storage for the General Events table, with the overflow file named general
 * plus the shared extension and with expiry settings taken from expirationInfo; initialization
 * failures are logged instead of thrown.
 */
using System;
using System.Data.OleDb;

namespace Ixdalin.Brivavia.LoggingApplication.Server
{
	internal class GeneralEventsAccess : EventsAccess
	{
		public GeneralEventsAccess(string dataSource, ExpirationInformation expirationInfo)
		{
			overflowFile = string.Format("general{0}", OVERFLOW_FILE_EXTENSION);

			overflowEnabled = expirationInfo.OverflowEnabled;
			overflowFolder = expirationInfo.OverflowFolder;
			expirationPeriod = expirationInfo.Period;
			expirationUnit = expirationInfo.PeriodUnit;

			tableName = "General Events";

			try
			{
				// create the data tables/sets/adapter.
				Initialize(dataSource);
			}
			catch(Exception exp)
			{
				ServerApplication.getInstance().Log(string.Format("Failed to initialize the general events. {0}", exp.ToString()));
			}
		}
	}
}
