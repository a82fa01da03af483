using System;
using Ixdalin.Brivavia.LoggingApplication.Library;

namespace Ixdalin.Brivavia.LoggingApplication.Server {
	
	internal class LoggingApplicationFactory : MarshalByRefObject, ILoggingApplicationFactory {
		public LoggingApplicationFactory() { }

		//Create an instance of the LoggingApplicationServer as it connects
		public ILoggingApplicationServer Create() {
			// Every call builds a new server, so no connecting client shares another client's
			// instance.
			return new LoggingApplicationServer();
		}
	}
}
