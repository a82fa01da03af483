using System;
using System.Windows.Forms;
using Ixdalin.Brivavia.LoggingApplication.Library;

namespace Ixdalin.Brivavia.LoggingApplication.Client
{
	/// <summary>
	/// Log-on window of the viewer: logs on at the Logging Server with the viewer user before
	/// faults are acknowledged or reset.
	/// </summary>
	internal class LogOnWindow : LogOnBaseWindow
	{
		private const string INVALID_USERNAME_PASSWORD = "InvalidUsernamePassword";

		public LogOnWindow()
		{
			StartPosition = FormStartPosition.CenterParent;
			// The window closes from ok_Click alone: Mono closes a modal window as soon as a button
			// sets its DialogResult, so a wrong password could not keep it open otherwise.
			ok.DialogResult = DialogResult.None;
			Text = string.Format("{0} {1}", Application.ProductName, this.Text);
		}

		#region OK validation (override OK button click handler)
		protected override void ok_Click(object sender, EventArgs e)
		{
			if ( MainWindow.getInstance().LogOn(UserName, Password) )
			{
				DialogResult = DialogResult.OK;
			}
			else
			{
				// None keeps the window open so that the user can try again.
				DialogResult = DialogResult.None;

				MessageBox.Show(this, MainWindow.getInstance().GetResourceString(INVALID_USERNAME_PASSWORD), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion
	}
}
