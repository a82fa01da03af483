/*
 * Edits the server name kept in PersistentSettings, starting from the stored value. ok_Click
 * writes the trimmed text back only when it differs and closes with OK; otherwise it closes with
 * Cancel, so the caller can tell whether anything changed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ixdalin.Brivavia.LoggingApplication.Client
{
	/// <summary>
	/// Options of the viewer: the name of the Logging Server, as "server" or "server:port".
	/// Closes with OK only when the name was changed, so that the viewer reconnects.
	/// </summary>
	internal sealed class OptionsWindow : Form
	{
		#region Gui elements

		private Label		serverNameDescription;
		private TextBox		serverName;
		private Button		ok;
		private Button		cancel;

		#endregion

		#region Constructors

		public OptionsWindow()
		{
			InitializeComponent();

			serverName.Text = ServerName;
		}

		private void InitializeComponent()
		{
			serverNameDescription = new Label();
			serverName = new TextBox();
			ok = new Button();
			cancel = new Button();
			SuspendLayout();

			serverNameDescription.Location = new Point(12, 15);
			serverNameDescription.Size = new Size(260, 16);
			serverNameDescription.Text = "Logging Server (name or name:port):";

			serverName.Location = new Point(12, 35);
			serverName.Size = new Size(270, 20);
			serverName.TabIndex = 0;

			ok.Location = new Point(126, 68);
			ok.Size = new Size(75, 23);
			ok.TabIndex = 1;
			ok.Text = "OK";
			ok.Click += new EventHandler(ok_Click);

			cancel.DialogResult = DialogResult.Cancel;
			cancel.Location = new Point(207, 68);
			cancel.Size = new Size(75, 23);
			cancel.TabIndex = 2;
			cancel.Text = "Cancel";

			AcceptButton = ok;
			CancelButton = cancel;
			ClientSize = new Size(294, 103);
			Controls.Add(serverNameDescription);
			Controls.Add(serverName);
			Controls.Add(ok);
			Controls.Add(cancel);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Options";
			ResumeLayout(false);
		}

		#endregion

		#region Properties

		/// <summary>
		/// The server the viewer connects to, as kept in the persistent settings.
		/// </summary>
		public string ServerName
		{
			get
			{
				return PersistentSettings.getInstance().ServerName;
			}
		}

		#endregion

		#region Event handlers

		private void ok_Click(object sender, EventArgs e)
		{
			string newServerName = serverName.Text.Trim();
			// The compare is case-sensitive: typing "SRV" over a stored "srv" counts as a change,
			// but " srv " does not, because it is trimmed first.
			if ( newServerName != ServerName )
			{
				PersistentSettings.getInstance().ServerName = newServerName;
				DialogResult = DialogResult.OK;
			}
			else
			{
				// Setting DialogResult closes the window, since the OK button itself has none.
				DialogResult = DialogResult.Cancel;
			}
		}

		#endregion
	}
}
