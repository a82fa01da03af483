/*
 * Shows the Logging Server's status lines in a resizable list that SetLoggingStatus refills. The
 * one OK button is both accept and cancel button, so Enter and Escape both close with OK.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace Ixdalin.Brivavia.LoggingApplication.Client
{
	/// <summary>
	/// Lists the status lines of the Logging Server as the viewer knows them.
	/// </summary>
	internal sealed class LoggingStatusWindow : Form
	{
		private ListBox	statusLines;
		private Button	ok;

		public LoggingStatusWindow()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			statusLines = new ListBox();
			ok = new Button();
			SuspendLayout();

			statusLines.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			statusLines.HorizontalScrollbar = true;
			statusLines.Location = new Point(12, 12);
			statusLines.Size = new Size(400, 134);
			statusLines.TabIndex = 1;

			ok.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			ok.DialogResult = DialogResult.OK;
			ok.Location = new Point(337, 154);
			ok.Size = new Size(75, 23);
			ok.TabIndex = 0;
			ok.Text = "OK";

			AcceptButton = ok;
			CancelButton = ok;
			ClientSize = new Size(424, 189);
			Controls.Add(statusLines);
			Controls.Add(ok);
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Logging Status";
			ResumeLayout(false);
		}

		/// <summary>
		/// Shows the given status lines in place of the former ones.
		/// </summary>
		public void SetLoggingStatus(ArrayList status)
		{
			statusLines.Items.Clear();
			foreach ( object line in status )
			{
				// Each line appears as its ToString text, so any object type can be listed.
				statusLines.Items.Add(line);
			}
		}
	}
}
