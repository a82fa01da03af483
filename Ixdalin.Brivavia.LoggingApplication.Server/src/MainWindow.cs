using System;
using System.Drawing;
using System.Windows.Forms;
using Ixdalin.Brivavia.LoggingApplication.Library;

namespace Ixdalin.Brivavia.LoggingApplication.Server
{
	/// <summary>
	/// Main window of the logging server: shows the status lines and opens Options, About and Exit.
	/// It stays hidden while the server runs in the notification area; closing it hides it again.
	/// </summary>
	internal sealed class MainWindow : Form
	{
		#region Gui elements

		private MainMenu       mainMenu;
		private MenuItem       menuFile;
		private MenuItem       menuOptions;
		private MenuItem       menuFileSeparator;
		private MenuItem       menuExit;
		private MenuItem       menuHelp;
		private MenuItem       menuAbout;
		private Label          statusDescription;
		private ListBox        statusLines;

		private System.ComponentModel.Container components = null;

		#endregion

		public MainWindow()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// The icon of the window, ok or error as the status is.
		/// </summary>
		public Icon WindowIcon
		{
			get
			{
				return (Icon);
			}
			set
			{
				Icon = value;
			}
		}

		/// <summary>
		/// Shows the current status lines of the server.
		/// </summary>
		public void SetLoggingStatus(object sender, string[] status)
		{
			statusLines.BeginUpdate();
			statusLines.Items.Clear();
			statusLines.Items.AddRange(status);
			statusLines.EndUpdate();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.mainMenu = new System.Windows.Forms.MainMenu();
			this.menuFile = new System.Windows.Forms.MenuItem();
			this.menuOptions = new System.Windows.Forms.MenuItem();
			this.menuFileSeparator = new System.Windows.Forms.MenuItem();
			this.menuExit = new System.Windows.Forms.MenuItem();
			this.menuHelp = new System.Windows.Forms.MenuItem();
			this.menuAbout = new System.Windows.Forms.MenuItem();
			this.statusDescription = new System.Windows.Forms.Label();
			this.statusLines = new System.Windows.Forms.ListBox();
			this.SuspendLayout();
			//
			// mainMenu
			//
			this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.menuFile,
																					 this.menuHelp});
			//
			// menuFile
			//
			this.menuFile.Index = 0;
			this.menuFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.menuOptions,
																					 this.menuFileSeparator,
																					 this.menuExit});
			this.menuFile.Text = "&File";
			//
			// menuOptions
			//
			this.menuOptions.Index = 0;
			this.menuOptions.Text = "&Options...";
			this.menuOptions.Click += new System.EventHandler(this.menuOptions_Click);
			//
			// menuFileSeparator
			//
			this.menuFileSeparator.Index = 1;
			this.menuFileSeparator.Text = "-";
			//
			// menuExit
			//
			this.menuExit.Index = 2;
			this.menuExit.Text = "E&xit";
			this.menuExit.Click += new System.EventHandler(this.menuExit_Click);
			//
			// menuHelp
			//
			this.menuHelp.Index = 1;
			this.menuHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.menuAbout});
			this.menuHelp.Text = "&Help";
			//
			// menuAbout
			//
			this.menuAbout.Index = 0;
			this.menuAbout.Text = "&About...";
			this.menuAbout.Click += new System.EventHandler(this.menuAbout_Click);
			//
			// statusDescription
			//
			this.statusDescription.Dock = System.Windows.Forms.DockStyle.Top;
			this.statusDescription.Name = "statusDescription";
			this.statusDescription.Size = new System.Drawing.Size(392, 20);
			this.statusDescription.Text = "Status:";
			this.statusDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// statusLines
			//
			this.statusLines.Dock = System.Windows.Forms.DockStyle.Fill;
			this.statusLines.IntegralHeight = false;
			this.statusLines.Name = "statusLines";
			this.statusLines.SelectionMode = System.Windows.Forms.SelectionMode.None;
			this.statusLines.TabIndex = 0;
			//
			// MainWindow
			//
			this.ClientSize = new System.Drawing.Size(392, 173);
			this.Controls.Add(this.statusLines);
			this.Controls.Add(this.statusDescription);
			this.Menu = this.mainMenu;
			this.Name = "MainWindow";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = System.Windows.Forms.Application.ProductName;
			this.Closing += new System.ComponentModel.CancelEventHandler(this.MainWindow_Closing);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Closing the window hides it; the server keeps running in the notification area.
		/// </summary>
		private void MainWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (exiting == false)
			{
				e.Cancel = true;
				Visible = false;
			}
		}

		/// <summary>
		/// Event handler for the options menu.
		/// </summary>
		private void menuOptions_Click(object sender, EventArgs e)
		{
			OptionsWindow optionsWindow = new OptionsWindow();
			optionsWindow.ShowDialog(this);
			optionsWindow.Dispose();
		}

		/// <summary>
		/// Event handler for the about menu.
		/// </summary>
		private void menuAbout_Click(object sender, EventArgs e)
		{
			AboutWindow about = new AboutWindow();
			about.SetIcon(ServerApplication.getInstance().OkIconLarge);
			about.ShowDialog(this);
			about.Dispose();
		}

		/// <summary>
		/// Event handler for the exit menu: ends the logging server.
		/// </summary>
		private void menuExit_Click(object sender, EventArgs e)
		{
			exiting = true;
			ServerApplication.getInstance().Exit();
		}

		private bool exiting = false;
	}
}
