namespace ServerDetector
{
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.Windows.Forms;
    using Ixdalin.Brivavia.LoggingApplication.Library;

    /// <summary>
    /// Uninstall-time check for a running Logging Server, reported through the process exit code.
    /// </summary>
    public class LoggingApplicationServerDetector
    {
        /// <summary>
        /// The default port number number
        /// </summary>
        private const int DEFAULT_PORT_NUMBER = 9451;

        /// <summary>
        /// Error window caption
        /// </summary>
        private const string sCaption = "Uninstaller notification";

        /// <summary>
        /// Error message text
        /// </summary>
        private const string sMessage = "There is still a Brivavia Logging Server running! Close this Logging Server first and then restart the uninstallation process. The uninstallation process will be stopped now; please note that this will create a harmless Windows Installer error.";

        /// <summary>
        /// Exit value if the detector couldn't find a running Logging Server
        /// </summary>
        private const int ERROR_OK = 0;

        /// <summary>
        /// Exit value if the detector's found a running Logging Server
        /// </summary>
        private const int ERROR_LOGGINGSERVERRUNNING = 1;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        private static int Main()
        {
            // Starts pessimistic: only the two catch blocks below set success, so if creating and
            // touching the channel throws nothing, the server counts as running. Other exception
            // types are not caught here.
            int nReturn = ERROR_LOGGINGSERVERRUNNING;
            try
            {
                // Create a channel to talk to the Logging Server
                NetTcpBinding loNetTcpBinding        = new NetTcpBinding(SecurityMode.None);
                // The client reaches the server only if this address matches the one its endpoint
                // listens on.
                EndpointAddress loEndpointAddress    = new EndpointAddress("net.tcp://localhost:9451/loggingapplicationserverdetector");
                ChannelFactory<ILoggingApplicationServerDetector> loChannelFactory = new ChannelFactory<ILoggingApplicationServerDetector>(loNetTcpBinding, loEndpointAddress);
                ILoggingApplicationServerDetector loLoggingApplicationServerDetectorChannel = loChannelFactory.CreateChannel();
                ((IClientChannel)loLoggingApplicationServerDetectorChannel).Open();   // Open the channel to see whether it's alive
            }
            catch(TimeoutException)
            {
                // A timeout is treated the same as no server listening.
                nReturn = ERROR_OK;
            }
            catch(CommunicationException)
            {
                // Don't visualize the exception; Process won't be operational, but we can't distinguish whether that's 
                // because the application's not running or some other error... So no more effort...
                nReturn = ERROR_OK;
            }

            // Don't let the user uninstall the old Logging Application, 
            // when it's still operational, but inform user...
            if (ERROR_LOGGINGSERVERRUNNING == nReturn)
            {
                // Modal, so the exit code reaches the installer only after the user closes the
                // box.
                MessageBox.Show(sMessage, sCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            // 0 lets the uninstall continue; 1 stops it.
            return nReturn;
        }
    }
}
