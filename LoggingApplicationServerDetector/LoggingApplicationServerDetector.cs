using System;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Remoting.Channels;
using System.Windows.Forms;
using System.Runtime.Remoting;

namespace LoggingApplicationServerDetector
{
    /// <summary>
    /// This utility detects if the logging server is still running 
    /// </summary>
    public class LoggingApplicationServerDetector
    {
        /// <summary>
        /// Must match the port on which the logging server publishes DetectorHelper, or a running
        /// server would go undetected.
        /// </summary>
        private const int DEFAULT_PORT_NUMBER = 9451;
        private const String sCaption = "Uninstaller notification";
        private const String sMessage = "There is still a Brivavia Logging Server running! Close this Logging Server first and then restart the uninstallation process. The uninstallation process will be stopped now; please note that this will create a harmless Windows Installer error.";

        /// <summary>
        /// Main returns these as the process exit code; any nonzero value makes the installer stop
        /// the uninstallation.
        /// </summary>
        private const int ERROR_OK = 0;
        private const int ERROR_LOGGINGSERVERRUNNING = 1;

        [STAThread]
        static int Main()
        {
            // Starts as "running" and only a caught connection failure sets it to ERROR_OK, so any
            // other outcome blocks the uninstallation.
            int    Result         = ERROR_LOGGINGSERVERRUNNING;
            TcpClientChannel clientChannel = new TcpClientChannel();

            try
            {
                // Try to find a the Logging Application; if it is not running;
                // an exception like:
                //     system.net.sockets.socketexception:
                //	   No connection could be made because the target machine actively refused it
                // will be thrown.
                // Otherwise (if that it is running) no exception will be thrown
                //
                ChannelServices.RegisterChannel(clientChannel);
                DetectorHelper aDetector;
                // GetObject only builds a proxy without contacting the server; the connection is
                // attempted by the call made through that proxy.
                aDetector = (DetectorHelper) Activator.GetObject(
                                                typeof(LoggingApplicationServerDetector.DetectorHelper),
                                                String.Format("tcp://localhost:{0}/DetectorHelper", DEFAULT_PORT_NUMBER));

                aDetector.ToString();
            }
            catch (RemotingException)
            {
                // A refused or failed connection means no server is listening, so uninstalling may
                // continue.
                Result = ERROR_OK;
                ChannelServices.UnregisterChannel(clientChannel);
            }
            catch (System.Net.Sockets.SocketException)
            {
                Result = ERROR_OK;
                ChannelServices.UnregisterChannel(clientChannel);
            }
            if (ERROR_LOGGINGSERVERRUNNING == Result)
            {
                // Shown before returning so the user knows why the uninstallation stops.
                MessageBox.Show(sMessage, sCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return Result;
        }


        internal sealed class DetectorHelper: MarshalByRefObject
        {
        }
    }
}
