/*
 * Checks the entered user name and password against the logging server account before letting the
 * logon dialog close. The user name must match the stored one; then the password is hashed for
 * that user type and compared with the stored hash. Only when both match is the result set to OK,
 * otherwise an error box shows a localized message.
 */
using System;

using Ixdalin.Brivavia.LoggingApplication.Library;

namespace Ixdalin.Brivavia.LoggingApplication.Server
{
	/// <summary>
	/// Logon window for server application configuration.
	/// </summary>
	internal class LogOnWindow : LogOnBaseWindow
	{
		/// <summary>
		/// Resource key looked up through ServerApplication for the failure text, not the text
		/// itself.
		/// </summary>
		private const string INVALID_USERNAME_PASSWORD = "InvalidUsernamePassword";

		public LogOnWindow()
		{
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;

			Text = string.Format("{0} {1}",
				System.Windows.Forms.Application.ProductName,
				this.Text);

			// ok_Click sets the result itself: a result on the button would already close the
			// dialog (Mono) before a failed attempt could keep it open.
			ok.DialogResult = System.Windows.Forms.DialogResult.None;
		}

		#region OK validation (override OK button click handler)
		protected override void ok_Click(object sender, System.EventArgs e)
		{
			string userName = UserName;
			string password = Password;

			bool loggedOn = false;
			// string.Equals compares ordinally, so a name differing only in case fails.
			if( userName.Equals( LoggingApplicationDatabase.getInstance().getSecurity().GetUserName( UserType.LoggingServer ) ) )
			{
				string passwordHash = LoggingApplicationDatabase.getInstance().getSecurity().HashPassword( UserType.LoggingServer, password );

				if( passwordHash.Equals(
					LoggingApplicationDatabase.getInstance().getSecurity().GetPasswordHash( UserType.LoggingServer ) ) )
				{
					loggedOn = true;

					DialogResult = System.Windows.Forms.DialogResult.OK;
				}
			}

			if( !loggedOn )
			{
				// Clearing the result keeps the modal dialog open for another attempt.
				DialogResult = System.Windows.Forms.DialogResult.None;

				System.Windows.Forms.MessageBox.Show(	this,
													ServerApplication.getInstance().GetResourceString( INVALID_USERNAME_PASSWORD ),
													System.Windows.Forms.Application.ProductName + " Log On Failed",
													System.Windows.Forms.MessageBoxButtons.OK,
													System.Windows.Forms.MessageBoxIcon.Error );
			}
		}
		#endregion
	}
}
