/*
 * Builds a fixed-size modal dialog in its constructor, with a user name box and a password box
 * whose text is masked. OK and Cancel close it with DialogResult.OK or DialogResult.Cancel, also
 * on Enter and Escape. The caller may preset UserName before showing it and reads both values
 * afterwards.
 */
using System;
using System.Windows.Forms;

namespace Ixdalin.Brivavia.LoggingApplication.Server
{
	/// <summary>
	/// Asks for the user name and password of the server or the viewer user (Options, Security).
	/// </summary>
	internal class UserNamePasswordWindow : Form
	{
		private Label userNameDescription;
		private Label passwordDescription;
		private TextBox userName;
		private TextBox password;
		private Button ok;
		private Button cancel;

		/// <param name="captionPrefix">Put in front of the caption, "Server " or "Viewer ".</param>
		public UserNamePasswordWindow(string captionPrefix)
		{
			userNameDescription = new Label();
			passwordDescription = new Label();
			userName = new TextBox();
			password = new TextBox();
			ok = new Button();
			cancel = new Button();
			SuspendLayout();

			userNameDescription.Location = new System.Drawing.Point(12, 15);
			userNameDescription.Size = new System.Drawing.Size(80, 20);
			userNameDescription.Text = "User name:";

			passwordDescription.Location = new System.Drawing.Point(12, 45);
			passwordDescription.Size = new System.Drawing.Size(80, 20);
			passwordDescription.Text = "Password:";

			userName.Location = new System.Drawing.Point(100, 12);
			userName.Size = new System.Drawing.Size(180, 20);

			password.Location = new System.Drawing.Point(100, 42);
			password.Size = new System.Drawing.Size(180, 20);
			// Only the display is masked; Password still returns the typed text as it is.
			password.PasswordChar = '*';

			ok.Location = new System.Drawing.Point(124, 80);
			ok.Size = new System.Drawing.Size(75, 25);
			ok.Text = "OK";
			// The button's DialogResult closes the modal dialog with no click handler and no
			// check, so an empty user name or password comes back with OK too.
			ok.DialogResult = DialogResult.OK;

			cancel.Location = new System.Drawing.Point(205, 80);
			cancel.Size = new System.Drawing.Size(75, 25);
			cancel.Text = "Cancel";
			cancel.DialogResult = DialogResult.Cancel;

			AcceptButton = ok;
			CancelButton = cancel;
			ClientSize = new System.Drawing.Size(294, 117);
			Controls.AddRange(new Control[] { userNameDescription, userName, passwordDescription, password, ok, cancel });
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			// With captionPrefix "Server " the caption reads "Server User Name and Password"; a
			// null prefix leaves just "User Name and Password".
			Text = captionPrefix + "User Name and Password";
			ResumeLayout(false);
		}

		public string UserName
		{
			get { return userName.Text; }
			set { userName.Text = value; }
		}

		/// <summary>
		/// There is no setter, so the password box always opens empty.
		/// </summary>
		public string Password
		{
			get { return password.Text; }
		}
	}
}
