using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ixdalin.Brivavia.LoggingApplication.Client
{
	/// <summary>
	/// Shows the progress while historical events are fetched. The main window closes it when
	/// the events are in.
	/// </summary>
	internal sealed class ProgressWindow : Form
	{
		private ProgressBar	progressBar;
		private int			progressMaximum = 100;
		private int			progressValue;

		public ProgressWindow()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			progressBar = new ProgressBar();
			SuspendLayout();

			progressBar.Location = new Point(12, 12);
			progressBar.Size = new Size(300, 23);

			ClientSize = new Size(324, 47);
			Controls.Add(progressBar);
			ControlBox = false;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Getting historical events";
			ResumeLayout(false);
		}

		/// <summary>
		/// Set from the thread that fetches the events; the bar takes it over with the next value.
		/// </summary>
		public int ProgressMaximum
		{
			get
			{
				return progressMaximum;
			}
			set
			{
				progressMaximum = value;
			}
		}

		/// <summary>
		/// Values past the maximum show a full bar.
		/// </summary>
		public int ProgressValue
		{
			get
			{
				return progressValue;
			}
			set
			{
				progressValue = value;
				progressBar.Maximum = Math.Max(progressMaximum, 1);
				progressBar.Value = Math.Min(Math.Max(progressValue, 0), progressBar.Maximum);
			}
		}
	}
}
