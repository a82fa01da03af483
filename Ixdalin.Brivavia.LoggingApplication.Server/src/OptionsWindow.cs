/*
 * Builds the server's options dialog and fills its four tabs (connections, expiration, database,
 * security) from the LoggingApplicationDatabase singleton. The constructor runs
 * InitializeComponent first, then each page initializer in turn. Each initializer reads the stored
 * settings into the controls and, for the expiration, database and security pages, attaches change
 * handlers only afterwards, so loading values does not fire them. The connections grid is bound to
 * the DataSet from the database's Connections property, and that table's column and row events are
 * routed to handlers on this form. Label and header text comes from
 * ServerApplication.getInstance().GetResourceString, keyed by the string constants below.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Ixdalin.Brivavia.LoggingApplication.Library;
using Ixdalin.Brivavia.LoggingApplication.Server; 

namespace Ixdalin.Brivavia.LoggingApplication.Server
{
	/// <summary>
	/// Summary description for OptionsWindow.
	/// </summary>
	internal partial class OptionsWindow : System.Windows.Forms.Form
	{
		#region CONSTANTS

		/// <summary>
		/// Resource keys, not display text; each is passed to GetResourceString to fetch the text
		/// actually shown.
		/// </summary>
		const string FLUSH_EVENTS_CONFIRMATION = "FlushEventsConfirmation";
		const string INVALID_OVERFLOWFILE_VALUES = "InvalidOverFlowFileValues";
		const string INVALID_DATABASEFILE_VALUES = "InvalidDataBaseFileValues";
		const string INVALID_MAXRECENTEVENTS_VALUES = "InvalidMaxRecentEventsValues";
		const string ENABLED = "Enabled";
		const string SYSTEM_NAME = "SystemName";
		const string SYSTEM_NAME_OR_IP_ADDRESS = "SystemNameOrIpAddress";
		const string WRITING_INFORMATION = "WritingInformation";
		const string ERROR_CONNECTIONS_VALUE_EMPTY = "ErrorConnectionsValueEmpty";
		const string ERROR_CONNECTIONS_VALUE_NOT_UNIQUE = "ErrorConnectionsValueNotUnique";
		const string ERROR_CONNECTIONS_UPDATE = "ErrorConnectionsUpdate";

		/// <summary>
		/// Character limits applied to the grid's edit boxes for the system name column (16) and
		/// the name-or-address column (32).
		/// </summary>
		const int SYSTEM_NAME_MAX_LENGTH = 16;
		const int SYSTEM_NAME_OR_IP_ADDRESS_MAX_LENGTH = 32;

		/// <summary>
		/// The default is written into the overflow size box before the stored value is read, so it
		/// stays visible if loading fails.
		/// </summary>
		const int DEFAULT_OVERFLOW_CRITICAL_SIZE = 1000;
		const int MINIMUM_OVERFLOW_CRITICAL_SIZE = 100;
		const int MAXIMUM_OVERFLOW_CRITICAL_SIZE = 5120;
		/// <summary>
		/// Range applied to all three period spinners; a stored Period outside 1..99 makes the
		/// NumericUpDown Value setter throw, which the expiration page's catch logs.
		/// </summary>
		const int EVENTS_PERIOD_MINIMUM = 1;
		const int EVENTS_PERIOD_MAXIMUM = 99;

		const int MINIMUM_DB_CRITICAL_SIZE = 100;
		const int MAXIMUM_DB_CRITICAL_SIZE = 2048;

		const int MIN_RECENT_EVENTS = 1;
		const int MAX_RECENT_EVENTS = 10000;
		#endregion CONSTANTS

		#region VARIABLES
		private System.Windows.Forms.Timer changeCurrentCellTimer;
		private System.Windows.Forms.TabControl pageControl;
		private System.Windows.Forms.TabPage connectionsPage;
		private System.Windows.Forms.TabPage loggingExpirationPage;
		private System.Windows.Forms.TabPage databasePage;
		private System.Windows.Forms.TabPage securityPage;

		private System.Windows.Forms.DataGrid viewConnections;
		/// <summary>
		/// DataSet returned by the database's Connections property; the grid edits it through data
		/// binding.
		/// </summary>
		private System.Data.DataSet dataConnections;
		private System.Windows.Forms.GroupBox groupPeriods;
		private System.Windows.Forms.Label faultEventsPeriodDescription;
		private System.Windows.Forms.Label generalEventsPeriodDescription;
		private System.Windows.Forms.Label callEventsPeriodDescription;
		private System.Windows.Forms.CheckBox faultEventsOverflow;
		private System.Windows.Forms.CheckBox generalEventsOverflow;
		private System.Windows.Forms.CheckBox callEventsOverflow;
		private System.Windows.Forms.ComboBox faultEventsUnit;
		private System.Windows.Forms.ComboBox generalEventsUnit;
		private System.Windows.Forms.ComboBox callEventsUnit;
		private System.Windows.Forms.NumericUpDown faultEventsPeriod;
		private System.Windows.Forms.NumericUpDown generalEventsPeriod;
		private System.Windows.Forms.NumericUpDown callEventsPeriod;
		private System.Windows.Forms.GroupBox groupOverflowFile;
		private System.Windows.Forms.Label folderDescription;
		private System.Windows.Forms.TextBox overflowFileFolder;
		private System.Windows.Forms.Button browseOverflowFileFolder;
		private System.Windows.Forms.Label overflowCriticalSizeDescription;
		private System.Windows.Forms.TextBox overflowCriticalSize;
		private System.Windows.Forms.GroupBox groupDatabase;
		private System.Windows.Forms.TextBox databaseFile;
		private System.Windows.Forms.Button browseDatabaseFile;
		private System.Windows.Forms.Label criticalSizeDescription;
		private System.Windows.Forms.TextBox criticalSize;
		private System.Windows.Forms.Label unitDescription;
		private System.Windows.Forms.GroupBox groupFlushEvents;
		private System.Windows.Forms.Label flushDescription;
		private System.Windows.Forms.Button flushEvents;
		private System.Windows.Forms.CheckBox flushCallEvents;
		private System.Windows.Forms.CheckBox flushGeneralEvents;
		private System.Windows.Forms.CheckBox flushFaultEvents;
		private System.Windows.Forms.GroupBox groupServerAuthentication;
		private System.Windows.Forms.Button serverUserNamePassword;
		private System.Windows.Forms.CheckBox useAuthentication;
		private System.Windows.Forms.GroupBox groupViewerAuthentication;
		private System.Windows.Forms.Label userNameDescription;
		private System.Windows.Forms.TextBox userName;
		private System.Windows.Forms.Label criticalSizeUnityDescription;
		private System.Windows.Forms.Label maxRecentEventsDescription;
		private System.Windows.Forms.TextBox maxRecentEvents;
		private System.Windows.Forms.GroupBox groupRecentEvents;

		private System.Windows.Forms.Button OKbutton;
		private System.Windows.Forms.Label WriteInformationLabel;
		private System.Windows.Forms.Label overflowCriticalSizeUnity;
		private System.Windows.Forms.Button viewerUserNamePassword;


		/// <summary>
		/// Stays null unless components are added; Dispose checks for that.
		/// </summary>
		private System.ComponentModel.Container components = null;
		#endregion VARIABLES

		public OptionsWindow()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		
			// These run after InitializeComponent because they use the controls it creates.
			InitializeConnectionsPage();

			InitializeExpirationsPage();

			InitializeDatabasePage();

			InitializeSecurityPage();

			WriteInformationLabel.Text = ServerApplication.getInstance().GetResourceString(WRITING_INFORMATION);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose, not on the finalizer
			// path.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Binds the connections grid, sets defaults for new rows, builds the column styles by hand
		/// and hooks the table events; any exception is logged and leaves the grid partly set up.
		/// </summary>
		private void InitializeConnectionsPage()
		{
			try
			{
				// The timer is created disabled with a 100 ms interval; only its Tick handler is
				// hooked here, nothing starts it.
				changeCurrentCellTimer = new System.Windows.Forms.Timer();
				changeCurrentCellTimer.Enabled = false;
				changeCurrentCellTimer.Interval = 100;
				changeCurrentCellTimer.Tick += new System.EventHandler(this.changeCurrentCellTimer_Tick);
				dataConnections = LoggingApplicationDatabase.getInstance().Connections;

				// The DataSet's name is used as the table name for the binding and every Tables
				// lookup, so the table inside must carry the same name.
				String strTableName = dataConnections.DataSetName;
				viewConnections.SetDataBinding(dataConnections, strTableName);

				// Hooked after the binding, so a failure while loading or binding the connections
				// leaves the form without this Closing handler.
				this.Closing += new CancelEventHandler(this.OptionsWindow_Closing);

				// New rows start enabled, with a placeholder system name and "localhost"; columns
				// are addressed by position, so the table needs at least three.
				dataConnections.Tables[strTableName].Columns[0].DefaultValue = true;
				dataConnections.Tables[strTableName].Columns[1].DefaultValue = @"System..";
				dataConnections.Tables[strTableName].Columns[2].DefaultValue = "localhost";

				// Edits, validation and deletions in the grid reach this form through these table
				// events.
				dataConnections.Tables[strTableName].ColumnChanged += new DataColumnChangeEventHandler(this.OptionsWindow_ColumnChanged);
				dataConnections.Tables[strTableName].ColumnChanging += new DataColumnChangeEventHandler(this.OptionsWindow_ColumnChanging);
				dataConnections.Tables[strTableName].RowDeleted += new DataRowChangeEventHandler(this.OptionsWindow_RowDeleted);

				DataGridTableStyle myStyle = new DataGridTableStyle();
				// The grid applies a table style only when its MappingName equals the bound
				// table's name.
				myStyle.MappingName = strTableName;
				// The column styles are made here rather than generated, so that the check box column
				// is one that also copes with Mono's grid (see EnabledColumn).
				DataColumnCollection columns = dataConnections.Tables[strTableName].Columns;
				// Column 0 gets the custom check box style; every later column gets a plain text
				// box style, from index 1 up.
				EnabledColumn enabledStyle = new EnabledColumn();
				enabledStyle.MappingName = columns[0].ColumnName;
				myStyle.GridColumnStyles.Add(enabledStyle);
				for(int i = 1; i < columns.Count; i++)
				{
					DataGridTextBoxColumn textStyle = new DataGridTextBoxColumn();
					textStyle.MappingName = columns[i].ColumnName;
					myStyle.GridColumnStyles.Add(textStyle);
				}
				this.viewConnections.TableStyles.Add(myStyle);

				// Three widths, one per column style; a table with more than three columns would
				// index past the array and throw, skipping the header setup below.
				int[] columnWidth = new int[3] {75, 200, 200};
				for(int i = 0; i < this.viewConnections.TableStyles[strTableName].GridColumnStyles.Count; i++)
				{
					DataGridColumnStyle grdStyle = this.viewConnections.TableStyles[strTableName].GridColumnStyles[i];
					grdStyle.Width = columnWidth[i];
				}

				// The cast uses as, so if the first style were not a DataGridBoolColumn, boolStyle
				// would be null and the next line would throw into the catch.
				DataGridBoolColumn boolStyle =  viewConnections.TableStyles[strTableName].GridColumnStyles[0] as DataGridBoolColumn;
				// Without nulls the check box toggles between checked and unchecked only, with no
				// third indeterminate state.
				boolStyle.AllowNull = false;
				boolStyle.HeaderText = ServerApplication.getInstance().GetResourceString(ENABLED);

				DataGridTextBoxColumn sysNameStyle =  viewConnections.TableStyles[strTableName].GridColumnStyles[1] as DataGridTextBoxColumn;
				// MaxLength limits what the user can type into the grid's edit box for this
				// column.
				sysNameStyle.TextBox.MaxLength = SYSTEM_NAME_MAX_LENGTH;
				sysNameStyle.HeaderText = ServerApplication.getInstance().GetResourceString(SYSTEM_NAME);

				DataGridTextBoxColumn sysOrIpStyle =  viewConnections.TableStyles[strTableName].GridColumnStyles[2] as DataGridTextBoxColumn;
				sysOrIpStyle.TextBox.MaxLength = SYSTEM_NAME_OR_IP_ADDRESS_MAX_LENGTH;
				sysOrIpStyle.HeaderText = ServerApplication.getInstance().GetResourceString(SYSTEM_NAME_OR_IP_ADDRESS);
			}
			catch (Exception exception)
			{
				// The error is only logged; the dialog still opens with whatever was configured
				// before the failure.
				ServerApplication.getInstance().Log(String.Format("Failed to initialize the " +
							 "Connection tab. {0}", exception.ToString()));
			}
		}

		/// <summary>
		/// Loads expiration period, unit and overflow settings for the three event groups, then
		/// hooks their change handlers.
		/// </summary>
		private void InitializeExpirationsPage()
		{
			// Bounds are set before any Value is assigned, so stored values are checked against
			// 1..99.
			this.faultEventsPeriod.Maximum = EVENTS_PERIOD_MAXIMUM;
			this.faultEventsPeriod.Minimum = EVENTS_PERIOD_MINIMUM;

			faultEventsUnit.SelectedIndex = 0;

			this.generalEventsPeriod.Maximum = EVENTS_PERIOD_MAXIMUM;
			this.generalEventsPeriod.Minimum = EVENTS_PERIOD_MINIMUM;

			generalEventsUnit.SelectedIndex = 0;

			this.callEventsPeriod.Maximum = EVENTS_PERIOD_MAXIMUM;
			this.callEventsPeriod.Minimum = EVENTS_PERIOD_MINIMUM;

			callEventsUnit.SelectedIndex = 0;

			// The startup folder and default size are fallbacks that stay in place if reading the
			// stored settings throws.
			this.overflowFileFolder.Text = System.Windows.Forms.Application.StartupPath;

			this.overflowCriticalSize.Text = DEFAULT_OVERFLOW_CRITICAL_SIZE.ToString();

			try
			{
				// A failure part way through leaves the earlier groups loaded and the later ones
				// at their defaults.
				ExpirationInformation expirationInformation = LoggingApplicationDatabase.getInstance().GetExpirationInformation(EventGroup.FaultEvents);
				faultEventsPeriod.Value = expirationInformation.Period;
				// The PeriodUnit enum value is used directly as the combo index, so the combo
				// items must follow the enum's order.
				faultEventsUnit.SelectedIndex = (Int32)expirationInformation.PeriodUnit;
				faultEventsOverflow.Checked = expirationInformation.OverflowEnabled;
		
				expirationInformation = LoggingApplicationDatabase.getInstance().GetExpirationInformation(EventGroup.GeneralEvents);
				generalEventsPeriod.Value = expirationInformation.Period;
				generalEventsUnit.SelectedIndex = (Int32)expirationInformation.PeriodUnit;
				generalEventsOverflow.Checked = expirationInformation.OverflowEnabled;

				expirationInformation = LoggingApplicationDatabase.getInstance().GetExpirationInformation(EventGroup.CallEvents);
				callEventsPeriod.Value = expirationInformation.Period;
				callEventsUnit.SelectedIndex = (Int32)expirationInformation.PeriodUnit;
				callEventsOverflow.Checked = expirationInformation.OverflowEnabled;
				
				// The overflow folder and critical size are read from the CallEvents record, the
				// last one fetched.
				overflowFileFolder.Text = expirationInformation.OverflowFolder;

				overflowCriticalSize.Text = expirationInformation.CriticalSize.ToString();
			}
			catch (Exception exception)
			{
				ServerApplication.getInstance().Log(String.Format("Failed to initialize the " +
							 "Expirations tab. {0}", exception.ToString()));
			}

			// Hooked only after loading, so filling the controls above does not raise these
			// handlers.
			faultEventsPeriod.ValueChanged += new EventHandler(this.faultEventsPeriod_ValueChanged);
			faultEventsPeriod.KeyPress += new KeyPressEventHandler(this.faultEventsPeriod_KeyPress);
			faultEventsUnit.SelectedIndexChanged += new EventHandler(this.faultEventsUnit_SelectedIndexChanged);
			faultEventsOverflow.CheckedChanged += new EventHandler(this.faultEventsOverflow_CheckedChanged);

			generalEventsPeriod.ValueChanged += new EventHandler(this.generalEventsPeriod_ValueChanged);
		    generalEventsPeriod.KeyPress += new KeyPressEventHandler(this.generalEventsPeriod_KeyPress);
			generalEventsUnit.SelectedIndexChanged += new EventHandler(this.generalEventsUnit_SelectedIndexChanged);
			generalEventsOverflow.CheckedChanged += new EventHandler(this.generalEventsOverflow_CheckedChanged);

			callEventsPeriod.ValueChanged += new EventHandler(this.callEventsPeriod_ValueChanged);
			callEventsPeriod.KeyPress += new KeyPressEventHandler(this.callEventsPeriod_KeyPress);
			callEventsUnit.SelectedIndexChanged += new EventHandler(this.callEventsUnit_SelectedIndexChanged);
			callEventsOverflow.CheckedChanged += new EventHandler(this.callEventsOverflow_CheckedChanged);

			overflowFileFolder.TextChanged += new EventHandler(this.overflowFileFolder_TextChanged);

			// The overflow size is handled both as keys are pressed and when the box loses focus.
			overflowCriticalSize.LostFocus += new EventHandler(this.overflowCriticalSize_LostFocus);
			overflowCriticalSize.KeyPress += new KeyPressEventHandler(this.overflowCriticalSize_KeyPress);
		}

		/// <summary>
		/// Shows the database file, critical size and recent-event limit; there is no try/catch
		/// here, so an exception propagates out of the constructor.
		/// </summary>
		private void InitializeDatabasePage()
		{
			databaseFile.Text = LoggingApplicationDatabase.getInstance().DatabaseFile;

			// Each handler is attached after its box is filled, so the initial text does not fire
			// it.
			databaseFile.TextChanged += new EventHandler(this.databaseFile_TextChanged);

			criticalSize.Text = LoggingApplicationDatabase.getInstance().DatabaseCriticalSize.ToString();

			criticalSize.LostFocus += new EventHandler(this.criticalSize_LostFocus);
			criticalSize.KeyPress += new KeyPressEventHandler(this.criticalSize_KeyPress);

			maxRecentEvents.Text = LoggingApplicationDatabase.getInstance().DatabaseMaxRecentEvents.ToString();

			maxRecentEvents.LostFocus += new EventHandler(this.maxRecentEvents_LostFocus);
			maxRecentEvents.KeyPress += new KeyPressEventHandler(this.maxRecentEvents_KeyPress);
		}

		/// <summary>
		/// Turns on the authentication check box when a LoggingServer user name is stored, and
		/// shows the NetworkController user name.
		/// </summary>
		private void InitializeSecurityPage()
		{
			string username = LoggingApplicationDatabase.getInstance().getSecurity().GetUserName(UserType.LoggingServer);

			// An empty stored name means authentication is off; GetUserName must return a non-null
			// string for this Length check.
			if(username.Length == 0)
			{
				useAuthentication.Checked = false;
			}
			else
			{
				useAuthentication.Checked = true;
			}

			// Attached after the initial Checked value is set, so loading does not raise the
			// handler.
			useAuthentication.CheckedChanged += new EventHandler(this.useAuthentication_CheckedChanged);
			
			// The credentials button starts enabled only when authentication is on.
			serverUserNamePassword.Enabled = useAuthentication.Checked;

			userName.Text = LoggingApplicationDatabase.getInstance().getSecurity().GetUserName(UserType.NetworkController);
		}	
	}
}
