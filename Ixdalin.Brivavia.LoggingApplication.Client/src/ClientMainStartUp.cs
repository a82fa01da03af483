/*
 * Starts the client's main window on an STA thread after optionally applying a culture named by
 * the first command-line argument, and falls back to the earlier cultures when that name is
 * rejected.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Ixdalin.Brivavia.LoggingApplication.Library;

namespace Ixdalin.Brivavia.LoggingApplication.Client
{
	internal class ClientMainStartUp
	{
		[STAThread]
		private static void Main(string[] Args)
		{
			CultureInfo savedCurrentUICulture = Thread.CurrentThread.CurrentUICulture;
			CultureInfo savedCulture = Thread.CurrentThread.CurrentCulture;

			try
			{
				if (Args.Length > 0)
				{
					Thread.CurrentThread.CurrentUICulture = new CultureInfo(Args[0]);
					// Only names longer than two characters also set CurrentCulture, so "fr"
					// changes just the UI culture, while "fr-FR" changes formatting as well.
					if (Args[0].Length > 2)
					{
						Thread.CurrentThread.CurrentCulture = new CultureInfo(Args[0]);
					}
				}
			}
			catch (System.ArgumentException e)
			{
				MessageBox.Show(
					e.Message + "  Using the default Culture.",
					"Logging Application Client" );
				// Both are restored because the UI culture may already have been set before
				// CurrentCulture threw.
				Thread.CurrentThread.CurrentUICulture = savedCurrentUICulture;
				Thread.CurrentThread.CurrentCulture = savedCulture;
			}
			catch (System.NotSupportedException e)
			{
				MessageBox.Show(
					e.Message + "  Using the default Culture.",
					"Logging Application Client" );
				Thread.CurrentThread.CurrentUICulture = savedCurrentUICulture;
				Thread.CurrentThread.CurrentCulture = savedCulture;
			}

		    Application.EnableVisualStyles();
		    Application.DoEvents();
			Application.Run(MainWindow.getInstance());
		}
	}
}
