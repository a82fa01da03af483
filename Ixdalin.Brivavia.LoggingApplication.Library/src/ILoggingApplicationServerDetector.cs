using System.ServiceModel;

namespace Ixdalin.Brivavia.LoggingApplication.Library
{
    /// <summary>
    /// WCF contract at net.tcp://localhost:9451/loggingapplicationserverdetector that the uninstall detector opens a channel to.
    /// </summary>
    [ServiceContract]
    public interface ILoggingApplicationServerDetector
    {
        /// <summary>
        /// A WCF contract needs one operation; the detector only checks that the channel answers.
        /// </summary>
        [OperationContract]
        void IsAlive();
    }
}
