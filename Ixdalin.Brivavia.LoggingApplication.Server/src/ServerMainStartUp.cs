/*
 * Starts the logging server unless one is already running on this machine. The first argument, if
 * given, selects the thread cultures. To detect another server, it opens a TCP client channel and
 * calls a DetectorHelper proxy on localhost at the default port. A failed call means no server
 * answered, so this process initializes the ServerApplication singleton; otherwise it reports the
 * conflict and disposes the singleton.
 */
using System;
using System.Globalization;
using System.Net.Sockets;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Threading;
using System.Windows.Forms;

namespace Ixdalin.Brivavia.LoggingApplication.Server
{
	internal class ServerMainStartUp	
	{
		private const int DEFAULT_PORT_NUMBER = 9451;
		private const string LOGGINGSERVER_ALREADY_ACTIVE = "LoggingServerAlreadyActive";

		[STAThread]
		private static void Main(string[] Args)
		{
			// Remember the current cultures so that they can be restored later.
			CultureInfo oldUiCulture = Thread.CurrentThread.CurrentUICulture;
			CultureInfo oldCultureInfo = Thread.CurrentThread.CurrentCulture;
			try
			{
				if (Args.Length != 0)
				{
					Thread.CurrentThread.CurrentUICulture = new CultureInfo(Args[0]);
					// A neutral name such as "de" sets only the UI culture, while "de-DE" also
					// sets the formatting culture.
					if (Args[0].Length > 2)
					{
						Thread.CurrentThread.CurrentCulture = new CultureInfo(Args[0]);
					}
				}
			}
			catch (ArgumentException err)
			{
				// Either assignment may fail after the UI culture has changed, so both are reset.
				MessageBox.Show(err.Message + "  Using the default Culture.", "Logging Application Client");
				Thread.CurrentThread.CurrentUICulture = oldUiCulture;
				Thread.CurrentThread.CurrentCulture = oldCultureInfo ;
			}
			catch (NotSupportedException err)
			{
				MessageBox.Show(err.Message + "  Using the default Culture.", "Logging Application Client");
				Thread.CurrentThread.CurrentUICulture = oldUiCulture;
				Thread.CurrentThread.CurrentCulture = oldCultureInfo ;
			}

			bool serverIsAlreadyRunning = true;
			TcpClientChannel channel = new TcpClientChannel();
			try
			{
				ChannelServices.RegisterChannel(channel);
				DetectorHelper detectorHelper = (DetectorHelper)Activator.GetObject(typeof(DetectorHelper), string.Format("tcp://localhost:{0}/DetectorHelper",DEFAULT_PORT_NUMBER));
				// GetObject only builds a proxy; this call is what contacts the endpoint.
				detectorHelper.ToString();
			}
			catch (RemotingException)
			{
				// Nothing answered, so the probe channel is released before startup.
				serverIsAlreadyRunning = false;
				ChannelServices.UnregisterChannel(channel);
			}
			catch (SocketException)
			{
				serverIsAlreadyRunning = false;
				ChannelServices.UnregisterChannel(channel);
			}

			if (!serverIsAlreadyRunning)
			{
				Application.EnableVisualStyles();
				Application.DoEvents();
				ServerApplication.getInstance().Initialize();
			}
			else
			{
				MessageBox.Show(null, ServerApplication.getInstance().GetResourceString(LOGGINGSERVER_ALREADY_ACTIVE), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				ServerApplication.getInstance().Dispose();
			}
		}
	}
}
