using System.ComponentModel;
using System.ServiceProcess;
using System.Configuration.Install;

namespace Ixdalin.Brivavia.LoggingApplication.Server
{	
	#region ### ProjectInstaller ###
	/// <summary>
	/// Service Installer.
	/// </summary>
	[RunInstaller(true)]
	public class ProjectInstaller : System.Configuration.Install.Installer
	{
		/// <summary>
		/// Installs the service as "Brivavia Logging Server" under LocalSystem. Username and
		/// Password stay null because LocalSystem needs no credentials.
		/// </summary>
		private ServiceProcessInstaller serviceProcessInstaller1;
		private ServiceInstaller serviceInstaller;
		private System.ComponentModel.Container components = null;

		public ProjectInstaller()
		{
			// This call is required by the Designer.
			InitializeComponent();
		}

		// Overrides dispose so it can clean up the component list.
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.serviceProcessInstaller1 = new System.ServiceProcess.ServiceProcessInstaller();
			this.serviceInstaller = new System.ServiceProcess.ServiceInstaller();
			// 
			// serviceProcessInstaller1
			// 
			this.serviceProcessInstaller1.Account = System.ServiceProcess.ServiceAccount.LocalSystem;
			this.serviceProcessInstaller1.Password = null;
			this.serviceProcessInstaller1.Username = null;
			// 
			// serviceInstaller
			// 
			this.serviceInstaller.ServiceName = "Brivavia Logging Server";
			// 
			// ProjectInstaller
			// 
			this.Installers.AddRange(new System.Configuration.Install.Installer[] {
																					   this.serviceProcessInstaller1,
																					   this.serviceInstaller});
		}
		#endregion
    }
    #endregion
}
