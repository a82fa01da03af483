/*
 * Runs the single main window of a Windows Forms viewer that shows fault, call and general events,
 * fetched over .NET remoting from a logging server, in three tab pages backed by DataSets. A
 * one-second start timer connects to the server, builds the System menu and loads recent events; a
 * KeepAlive thread then pings the server or retries the connection. Server callbacks arrive
 * through an EventRepeater and are marshalled back to the UI thread with Invoke. In recent mode
 * incoming rows are merged into the DataSets under a per-system row limit. In historical mode a
 * worker thread fetches one block per group between two dates, and the block buttons page through
 * those blocks using a Hashtable of per-block HistoryData. The DataSet fields are shared by the
 * worker thread, the callbacks and the UI, and are cleared under lock(this).
 */
using System;
using System.Threading;
using System.Drawing;
using System.Drawing.Printing;
using System.ComponentModel;
using System.Collections;
using System.Resources;
using System.Runtime.Remoting;
using System.Security.Cryptography;
using System.Text;
using System.Reflection;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using System.IO;
using Ixdalin.Brivavia.LoggingApplication.Library;

namespace Ixdalin.Brivavia.LoggingApplication.Client
{
	/// <summary>
	/// Main window of the logging viewer.
	/// </summary>
	internal sealed class MainWindow : Form
	{
		#region Class members

		/// <summary>
		/// Built in the static constructor and returned by getInstance; the KeepAlive thread uses
		/// it to Invoke work back onto the UI thread.
		/// </summary>
		private static readonly MainWindow          singleton;
		/// <summary>
		/// Non-null only while the status dialog opened by loggingStatus_Click is showing, so that
		/// status callbacks and ServerNotOk can refresh it live.
		/// </summary>
		private LoggingStatusWindow                 logStatus;
		/// <summary>
		/// Computed while page 1 is printed and compared with currentPrintPage to set HasMorePages.
		/// </summary>
		private int                                 numberOfPagesToPrint;
		/// <summary>
		/// Reset to 0 before each print job and set to the Y position after the page-1 heading, so
		/// every later page's PrinterHelper starts from that offset.
		/// </summary>
		private float                               printerYPosition;
		/// <summary>
		/// True in live mode. It decides whether EventChanged callbacks merge rows, whether a
		/// refresh reloads recent events or a historical block, and whether the block buttons can
		/// be enabled.
		/// </summary>
		private bool                                recentEvents;
		/// <summary>
		/// Per-system limit from the server times the number of configured systems; UpdateRow
		/// divides it back. For example, 100 per system and 3 systems give 300 here and 100 per
		/// system there.
		/// </summary>
		private int                                 maxNumberRecentEvents;
		/// <summary>
		/// Indexed as [(int)group, column index], so the row order has to match the integer values
		/// of EventGroup. Each row needs at least as many entries as the matching data table has
		/// columns.
		/// </summary>
		private static ColumnInformation[,]         columns;
		/// <summary>
		/// Both stay DateTime.MinValue until a period is first chosen; menuHistoricalEvents_Click
		/// only preloads the date dialog once both are set.
		/// </summary>
		private DateTime                            historicalStartDate;
		private DateTime                            historicalEndDate;
		private ResourceManager                     resourceManager;

		#endregion

		#region Class constants

		/// <summary>
		/// Seconds spent on the count queries are multiplied by this to get the progress bar
		/// maximum, and the poll timer adds 1 per tick. For example, counts that took 0.5 s give a
		/// maximum of 20.
		/// </summary>
		private const int      COUNT_QUERY_FACTOR        = 40;
		/// <summary>
		/// Indices into a row's ItemArray: fault rows keep their event time in column 3 and their
		/// status in column 1, while call and general rows keep their time in column 2.
		/// </summary>
		private const int      FAULT_EVENT_TIME_COLUMN  =  3;
		private const int      FAULT_EVENT_STATUS_COLUMN  =  1;
		private const int      EVENT_TIME_COLUMN  =  2;
		/// <summary>
		/// These strings are resource names looked up through resourceManager, not the texts shown
		/// to the user.
		/// </summary>
		private const string   STATUS_RESET               = "StatusReset";
		private const string   ACKNOWLEDGE_FAILED         = "AcknowledgeFailed";
		private const string   RESET_FAILED               = "ResetFailed";
		private const string   EXPORT_FAILED              = "ExportFailed";
		private const string   GENERAL_SERVER_ERROR       = "GeneralServerError";
		private const string   NROF_HISTORICAL_EVENTS     = "NrOfHistoricalEvents";
		private const string   HISTORICAL_BLOCK_VIEW      = "HistoricalBlockView";
		private const string   SELECTED_EVENT             = "SelectedEvent";
		private const string   RECENT_EVENTS              = "RecentEvents";
		/// <summary>
		/// Newest event first, with ID as tie-breaker. It applies when a grid gets its first style
		/// or has no earlier view whose sort could be kept.
		/// </summary>
		private const string   DEFAULT_SORT               = "[Event Time] DESC, [ID] DESC";
		/// <summary>
		/// Subtracted once per side of the grid when SetColumnStyles works out the usable width.
		/// </summary>
		private const int      GRID_BORDER_WIDTH          = 2;
		private const int      ROW_HEADERS_WIDTH          = 15;
		/// <summary>
		/// Passed to PrinterHelper; printDocument_PrintPage sets the page unit to points.
		/// </summary>
		private const float    TOP_MARGIN                 = 30;
		/// <summary>
		/// Used when the configured server name carries no ":port" suffix.
		/// </summary>
		private const int      DEFAULT_PORT_NUMBER        = 9451;
		private const string   GET_RECENT_EVENTS          = "GetRecentEvents";
		private const string   GET_HISTORICAL_EVENTS      = "GetHistoricalEvents";
		private const string   CONNECTING_TO_SERVER       = "ConnectingToServer";

		private const string   LOGGING_SERVER_VIEWER_OK   = "LoggingServerViewerOk";
		private const string   NO_CONTACT_WITH_LOGGING_SERVER  = "NoContactWithLoggingServer";
		private const string   FAILED_EVENT_HANDLING   = "FailedEventHandling";
		/// <summary>
		/// The executable path with the startup directory removed, plus ".config", trimmed of
		/// slashes, leaving a bare file name. For example "C:\app\Viewer.exe" with startup "C:\app"
		/// gives "Viewer.exe.config".
		/// </summary>
		private readonly string CONFIGURATION_FILE        = string.Format("{0}.config", Application.ExecutablePath.Replace(Application.StartupPath, "")).Trim(new char[] { '\\', '/' });
		private const string   VIEWING_RECENT_EVENTS      = "ViewingRecentEvents";
		private const string   VIEWING_HISTORICAL_EVENTS  = "ViewingHistoricalEvents";

		//Setting this resource file as the only entry in the config file enables the interface to multi language support.
		private const string   RESOURCE_FILE       = "Ixdalin.Brivavia.LoggingApplication.Client.LoggingApplicationClient";
		/// <summary>
		/// Column names containing spaces, so the RowFilter and Sort expressions wrap them in
		/// brackets.
		/// </summary>
		private const string	SYSTEM_NAME = "System Name";
		private const string	EVENT_TIME = "Event Time";

		#endregion

		#region Main menu elements

		private MainMenu       mainMenu;
		private MenuItem       menuFile;
		private MenuItem       menuView;
		private MenuItem       menuSystem;
		private MenuItem       menuAction;
		private MenuItem       menuHelp;

		private MenuItem       menuOptions;
		private MenuItem       menuFileSeparator1;
		private MenuItem       menuExport;
		private MenuItem       menuPrint;
		private MenuItem       menuFileSeparator2;
		private MenuItem       menuExit;

		private MenuItem       menuRecentEvents;
		private MenuItem       menuHistoricalEvents;
		private MenuItem       menuViewSeparator;
		private MenuItem       menuRefresh;

		/// <summary>
		/// After InitializeSystemMenu these two are the last items of menuSystem; every loop over
		/// system entries stops at Count - 2 to skip them.
		/// </summary>
		private MenuItem       menuSystemSeparator;
		private MenuItem       menuAllSystems;

		private MenuItem       menuAcknowledge;
		private MenuItem       menuReset;
		private MenuItem       menuActionSeparator;
		private MenuItem       menuLogOff;

		private MenuItem       menuAbout;

		#endregion

		#region Gui elements

		private TabControl                mainPage;
		private Button                    loggingStatus;
		private EventGrid                 viewFaultEvents;
		private TabPage                   faultEventsPage;
		private EventGrid                 viewCallEvents;
		private TabPage                   generalEventsPage;
		private EventGrid                 viewGeneralEvents;
		private TabPage                   callEventsPage;

		private DataSet                   dataGeneralEvents;
		/// <summary>
		/// 1-based number of the block currently shown for each group. Its string form is the key
		/// into the matching historical*Data Hashtable.
		/// </summary>
		private int                       historicalGeneralEventsBlock;
		/// <summary>
		/// Number of events in the whole period for a group, as reported by GetHistoricalCount.
		/// </summary>
		private int                       countHistoricalGeneralEvents;
		private DataSet                   dataCallEvents;
		private int                       historicalCallEventsBlock;
		private int                       countHistoricalCallEvents;
		/// <summary>
		/// Shared by all groups; each GetHistoricalCount call overwrites it, so the last call
		/// decides the value.
		/// </summary>
		private int                       historicalBlockSize;
		private DataSet                   dataFaultEvents;
		private int                       historicalFaultEventsBlock;
		private int                       countHistoricalFaultEvents;
		/// <summary>
		/// Block number as string mapped to the HistoryData of that block (first time, last time,
		/// row count), used to page forward and back.
		/// </summary>
		private Hashtable                 historicalCallData;
		private Hashtable                 historicalFaultData;
		private Hashtable                 historicalGeneralData;

		/// <summary>
		/// 1-based position of the first record of the shown block within the whole period, for
		/// each group; shown in the block panel.
		/// </summary>
		private int                       currentHistoricalCallBlockStart;
		private int                       currentHistoricalFaultBlockStart;
		private int                       currentHistoricalGeneralBlockStart;

		private System.ComponentModel.IContainer components = null;

		private PrintDialog               printDialog;
		private PrintDocument             printDocument;
		/// <summary>
		/// One entry per group, holding the ordinals of the primary key columns; UpdateRow uses
		/// them to build the key for Rows.Find from an incoming item array.
		/// </summary>
		private int[][]                   primaryKeys = new int[3][];
		/// <summary>
		/// Enabled by the designer code with a one-second interval. Its first tick connects after
		/// the window is shown, and menuOptions_Click enables it again to reconnect.
		/// </summary>
		private System.Windows.Forms.Timer                     timerStart;

		/// <summary>
		/// Worker thread for historical fetches; the UI thread starts it and the poll timer joins
		/// it.
		/// </summary>
		private Thread                    getHistoricalEvents;
		/// <summary>
		/// Range for the next block fetch, written on the UI thread before the worker starts and
		/// read by the GetHistorical*Events methods.
		/// </summary>
		private DateTime                  startDate;
		private DateTime                  endDate;
		private System.Windows.Forms.Timer                     timerGetHistoricalEvents;
		/// <summary>
		/// 1-based; set back to 1 after the last page so the next job starts at page 1.
		/// </summary>
		private int                       currentPrintPage = 1;
		/// <summary>
		/// Modal progress dialog shown while the worker runs; the poll timer closes it once the
		/// worker has finished.
		/// </summary>
		private ProgressWindow            progress;

		private StatusBar                 statusBar;
		private StatusBarPanel            positionPanel;
		private StatusBarPanel            recordsPanel;
		private StatusBarPanel            blockPanel;
		private StatusBarPanel            actionPanel;
		private System.Windows.Forms.Button                    previousBlockButton;
		private System.Windows.Forms.Button                    nextBlockButton;
		#endregion

		#region Server support members

		private ILoggingApplicationServer   server = null;
		private ILoggingApplicationFactory factory = null;
		private EventRepeater             eventRepeater = null;
		/// <summary>
		/// Set only when the logon dialog returns OK; acknowledge and reset prompt for it first.
		/// </summary>
		private bool                      loggedOn      = false;
		/// <summary>
		/// Set by ServerOk and ServerNotOk, and read by the KeepAlive thread to choose between
		/// pinging and retrying.
		/// </summary>
		private bool                      serverOk      = false;
		/// <summary>
		/// Loop condition of KeepAlive; cleared in Dispose and before reconnecting from the options
		/// dialog.
		/// </summary>
		private bool                      appRunning    = false;
		private Thread                    keepAlive     = null;
		/// <summary>
		/// Status lines from the last error notification; it is left empty when the server reports
		/// no error.
		/// </summary>
		private ArrayList                 status        = new ArrayList();

		#endregion

		#region Constructors & destructor

		/// <summary>
		/// The instance constructor does not read columns, so building the singleton before the
		/// table is assigned works.
		/// </summary>
		static MainWindow()
		{
			singleton = new MainWindow();

			// In each entry the first number is the column width as a percentage of the usable
			// grid width and the second is the minimum width for wrapping. The fault row's
			// percentages add up to 100, as do the five non-zero ones of the other rows
			// (20+20+15+15+30). Zero-width columns are left out of CSV export and get zero width
			// in the grid.
			columns = new ColumnInformation[,]
			{
				// Fault events
				{
					new ColumnInformation(6, 0),
					new ColumnInformation(7, 0),
					new ColumnInformation(9, 16),
					new ColumnInformation(7, 6),
					new ColumnInformation(9, 0),
					new ColumnInformation(7, 6),
					new ColumnInformation(9, 0),
					new ColumnInformation(7, 6),
					new ColumnInformation(9, 0),
					new ColumnInformation(7, 6),
					new ColumnInformation(9, 0),
					new ColumnInformation(14, 16),
					new ColumnInformation(0, 0),
					new ColumnInformation(0, 0)
				},
				// General events
				{
					new ColumnInformation(20, 0),
					new ColumnInformation(20, 16),
					new ColumnInformation(15, 6),
					new ColumnInformation(15, 0),
					new ColumnInformation(30, 16),
					new ColumnInformation(0, 0),
					new ColumnInformation(0, 0),
					new ColumnInformation(0, 0),
					new ColumnInformation(0, 0),
					new ColumnInformation(0, 0),
					new ColumnInformation(0, 0),
					new ColumnInformation(0, 0),
					new ColumnInformation(0, 0),
					new ColumnInformation(0, 0)
				},
				// Call events
				{
					new ColumnInformation(20, 0),
					new ColumnInformation(20, 16),
					new ColumnInformation(15, 6),
					new ColumnInformation(15, 0),
					new ColumnInformation(30, 16),
					new ColumnInformation(0, 0),
					new ColumnInformation(0, 0),
					new ColumnInformation(0, 0),
					new ColumnInformation(0, 0),
					new ColumnInformation(0, 0),
					new ColumnInformation(0, 0),
					new ColumnInformation(0, 0),
					new ColumnInformation(0, 0),
					new ColumnInformation(0, 0)
				}
			};
		}

		private MainWindow()
		{
			// Created first, so that GetResourceString works for every later step, including
			// status bar texts.
			resourceManager = new ResourceManager(RESOURCE_FILE, typeof(MainWindow).Assembly);
			Icon = OkIcon;
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Has to follow InitializeComponent, because it adds the grids to the tab pages and
			// sets up the print document created there.
			InitializeAddOnComponent();

			// Configures the .NET remoting system using the specified file.

			RemotingConfiguration.Configure(CONFIGURATION_FILE);

			// Set the main window's placement from the persistent settings.
			Size = PersistentSettings.getInstance().WindowSize;
	    // Restored here and again in timerStart_Tick once the window is showing.
	    Location = PersistentSettings.getInstance().WindowLocation;
		}

		/// <summary>
		/// Clearing appRunning ends the KeepAlive loop after its current sleep; DeinitializeServer
		/// then unsubscribes from the server and drops the proxy.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				appRunning = false;

				if (components != null)
				{
					components.Dispose();
				}
				
				DeinitializeServer();
			}
			
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MainWindow));
			this.mainMenu = new System.Windows.Forms.MainMenu();
			this.menuFile = new System.Windows.Forms.MenuItem();
			this.menuOptions = new System.Windows.Forms.MenuItem();
			this.menuFileSeparator1 = new System.Windows.Forms.MenuItem();
			this.menuExport = new System.Windows.Forms.MenuItem();
			this.menuPrint = new System.Windows.Forms.MenuItem();
			this.menuFileSeparator2 = new System.Windows.Forms.MenuItem();
			this.menuExit = new System.Windows.Forms.MenuItem();
			this.menuView = new System.Windows.Forms.MenuItem();
			this.menuRecentEvents = new System.Windows.Forms.MenuItem();
			this.menuHistoricalEvents = new System.Windows.Forms.MenuItem();
			this.menuViewSeparator = new System.Windows.Forms.MenuItem();
			this.menuRefresh = new System.Windows.Forms.MenuItem();
			this.menuSystem = new System.Windows.Forms.MenuItem();
			this.menuSystemSeparator = new System.Windows.Forms.MenuItem();
			this.menuAllSystems = new System.Windows.Forms.MenuItem();
			this.menuAction = new System.Windows.Forms.MenuItem();
			this.menuAcknowledge = new System.Windows.Forms.MenuItem();
			this.menuReset = new System.Windows.Forms.MenuItem();
			this.menuActionSeparator = new System.Windows.Forms.MenuItem();
			this.menuLogOff = new System.Windows.Forms.MenuItem();
			this.menuHelp = new System.Windows.Forms.MenuItem();
			this.menuAbout = new System.Windows.Forms.MenuItem();
			this.mainPage = new System.Windows.Forms.TabControl();
			this.faultEventsPage = new System.Windows.Forms.TabPage();
			this.callEventsPage = new System.Windows.Forms.TabPage();
			this.generalEventsPage = new System.Windows.Forms.TabPage();
			this.loggingStatus = new System.Windows.Forms.Button();
			this.printDialog = new System.Windows.Forms.PrintDialog();
			this.printDocument = new System.Drawing.Printing.PrintDocument();
			this.timerStart = new System.Windows.Forms.Timer(this.components);
			this.statusBar = new System.Windows.Forms.StatusBar();
			this.positionPanel = new System.Windows.Forms.StatusBarPanel();
			this.recordsPanel = new System.Windows.Forms.StatusBarPanel();
			this.blockPanel = new System.Windows.Forms.StatusBarPanel();
			this.actionPanel = new System.Windows.Forms.StatusBarPanel();
			this.previousBlockButton = new System.Windows.Forms.Button();
			this.nextBlockButton = new System.Windows.Forms.Button();
			this.mainPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.positionPanel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.recordsPanel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.blockPanel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.actionPanel)).BeginInit();
			this.SuspendLayout();
			// 
			// mainMenu
			// 
			this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.menuFile,
																					 this.menuView,
																					 this.menuSystem,
																					 this.menuAction,
																					 this.menuHelp});
			this.mainMenu.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mainMenu.RightToLeft")));
			// 
			// menuFile
			// 
			this.menuFile.Enabled = ((bool)(resources.GetObject("menuFile.Enabled")));
			this.menuFile.Index = 0;
			this.menuFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.menuOptions,
																					 this.menuFileSeparator1,
																					 this.menuExport,
																					 this.menuPrint,
																					 this.menuFileSeparator2,
																					 this.menuExit});
			this.menuFile.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuFile.Shortcut")));
			this.menuFile.ShowShortcut = ((bool)(resources.GetObject("menuFile.ShowShortcut")));
			this.menuFile.Text = resources.GetString("menuFile.Text");
			this.menuFile.Visible = ((bool)(resources.GetObject("menuFile.Visible")));
			// 
			// menuOptions
			// 
			this.menuOptions.Enabled = ((bool)(resources.GetObject("menuOptions.Enabled")));
			this.menuOptions.Index = 0;
			this.menuOptions.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuOptions.Shortcut")));
			this.menuOptions.ShowShortcut = ((bool)(resources.GetObject("menuOptions.ShowShortcut")));
			this.menuOptions.Text = resources.GetString("menuOptions.Text");
			this.menuOptions.Visible = ((bool)(resources.GetObject("menuOptions.Visible")));
			this.menuOptions.Click += new System.EventHandler(this.menuOptions_Click);
			// 
			// menuFileSeparator1
			// 
			this.menuFileSeparator1.Enabled = ((bool)(resources.GetObject("menuFileSeparator1.Enabled")));
			this.menuFileSeparator1.Index = 1;
			this.menuFileSeparator1.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuFileSeparator1.Shortcut")));
			this.menuFileSeparator1.ShowShortcut = ((bool)(resources.GetObject("menuFileSeparator1.ShowShortcut")));
			this.menuFileSeparator1.Text = resources.GetString("menuFileSeparator1.Text");
			this.menuFileSeparator1.Visible = ((bool)(resources.GetObject("menuFileSeparator1.Visible")));
			// 
			// menuExport
			// 
			this.menuExport.Enabled = ((bool)(resources.GetObject("menuExport.Enabled")));
			this.menuExport.Index = 2;
			this.menuExport.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuExport.Shortcut")));
			this.menuExport.ShowShortcut = ((bool)(resources.GetObject("menuExport.ShowShortcut")));
			this.menuExport.Text = resources.GetString("menuExport.Text");
			this.menuExport.Visible = ((bool)(resources.GetObject("menuExport.Visible")));
			this.menuExport.Click += new System.EventHandler(this.menuExport_Click);
			// 
			// menuPrint
			// 
			this.menuPrint.Enabled = ((bool)(resources.GetObject("menuPrint.Enabled")));
			this.menuPrint.Index = 3;
			this.menuPrint.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuPrint.Shortcut")));
			this.menuPrint.ShowShortcut = ((bool)(resources.GetObject("menuPrint.ShowShortcut")));
			this.menuPrint.Text = resources.GetString("menuPrint.Text");
			this.menuPrint.Visible = ((bool)(resources.GetObject("menuPrint.Visible")));
			this.menuPrint.Click += new System.EventHandler(this.menuPrint_Click);
			// 
			// menuFileSeparator2
			// 
			this.menuFileSeparator2.Enabled = ((bool)(resources.GetObject("menuFileSeparator2.Enabled")));
			this.menuFileSeparator2.Index = 4;
			this.menuFileSeparator2.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuFileSeparator2.Shortcut")));
			this.menuFileSeparator2.ShowShortcut = ((bool)(resources.GetObject("menuFileSeparator2.ShowShortcut")));
			this.menuFileSeparator2.Text = resources.GetString("menuFileSeparator2.Text");
			this.menuFileSeparator2.Visible = ((bool)(resources.GetObject("menuFileSeparator2.Visible")));
			// 
			// menuExit
			// 
			this.menuExit.Enabled = ((bool)(resources.GetObject("menuExit.Enabled")));
			this.menuExit.Index = 5;
			this.menuExit.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuExit.Shortcut")));
			this.menuExit.ShowShortcut = ((bool)(resources.GetObject("menuExit.ShowShortcut")));
			this.menuExit.Text = resources.GetString("menuExit.Text");
			this.menuExit.Visible = ((bool)(resources.GetObject("menuExit.Visible")));
			this.menuExit.Click += new System.EventHandler(this.menuExit_Click);
			// 
			// menuView
			// 
			this.menuView.Enabled = ((bool)(resources.GetObject("menuView.Enabled")));
			this.menuView.Index = 1;
			this.menuView.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.menuRecentEvents,
																					 this.menuHistoricalEvents,
																					 this.menuViewSeparator,
																					 this.menuRefresh});
			this.menuView.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuView.Shortcut")));
			this.menuView.ShowShortcut = ((bool)(resources.GetObject("menuView.ShowShortcut")));
			this.menuView.Text = resources.GetString("menuView.Text");
			this.menuView.Visible = ((bool)(resources.GetObject("menuView.Visible")));
			// 
			// menuRecentEvents
			// 
			this.menuRecentEvents.Enabled = ((bool)(resources.GetObject("menuRecentEvents.Enabled")));
			this.menuRecentEvents.Index = 0;
			this.menuRecentEvents.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuRecentEvents.Shortcut")));
			this.menuRecentEvents.ShowShortcut = ((bool)(resources.GetObject("menuRecentEvents.ShowShortcut")));
			this.menuRecentEvents.Text = resources.GetString("menuRecentEvents.Text");
			this.menuRecentEvents.Visible = ((bool)(resources.GetObject("menuRecentEvents.Visible")));
			this.menuRecentEvents.Click += new System.EventHandler(this.menuRecentEvents_Click);
			// 
			// menuHistoricalEvents
			// 
			this.menuHistoricalEvents.Enabled = ((bool)(resources.GetObject("menuHistoricalEvents.Enabled")));
			this.menuHistoricalEvents.Index = 1;
			this.menuHistoricalEvents.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuHistoricalEvents.Shortcut")));
			this.menuHistoricalEvents.ShowShortcut = ((bool)(resources.GetObject("menuHistoricalEvents.ShowShortcut")));
			this.menuHistoricalEvents.Text = resources.GetString("menuHistoricalEvents.Text");
			this.menuHistoricalEvents.Visible = ((bool)(resources.GetObject("menuHistoricalEvents.Visible")));
			this.menuHistoricalEvents.Click += new System.EventHandler(this.menuHistoricalEvents_Click);
			// 
			// menuViewSeparator
			// 
			this.menuViewSeparator.Enabled = ((bool)(resources.GetObject("menuViewSeparator.Enabled")));
			this.menuViewSeparator.Index = 2;
			this.menuViewSeparator.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuViewSeparator.Shortcut")));
			this.menuViewSeparator.ShowShortcut = ((bool)(resources.GetObject("menuViewSeparator.ShowShortcut")));
			this.menuViewSeparator.Text = resources.GetString("menuViewSeparator.Text");
			this.menuViewSeparator.Visible = ((bool)(resources.GetObject("menuViewSeparator.Visible")));
			// 
			// menuRefresh
			// 
			this.menuRefresh.Enabled = ((bool)(resources.GetObject("menuRefresh.Enabled")));
			this.menuRefresh.Index = 3;
			this.menuRefresh.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuRefresh.Shortcut")));
			this.menuRefresh.ShowShortcut = ((bool)(resources.GetObject("menuRefresh.ShowShortcut")));
			this.menuRefresh.Text = resources.GetString("menuRefresh.Text");
			this.menuRefresh.Visible = ((bool)(resources.GetObject("menuRefresh.Visible")));
			this.menuRefresh.Click += new System.EventHandler(this.menuRefresh_Click);
			// 
			// menuSystem
			// 
			this.menuSystem.Enabled = ((bool)(resources.GetObject("menuSystem.Enabled")));
			this.menuSystem.Index = 2;
			this.menuSystem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						this.menuSystemSeparator,
																						this.menuAllSystems});
			this.menuSystem.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuSystem.Shortcut")));
			this.menuSystem.ShowShortcut = ((bool)(resources.GetObject("menuSystem.ShowShortcut")));
			this.menuSystem.Text = resources.GetString("menuSystem.Text");
			this.menuSystem.Visible = ((bool)(resources.GetObject("menuSystem.Visible")));
			// 
			// menuSystemSeparator
			// 
			this.menuSystemSeparator.Enabled = ((bool)(resources.GetObject("menuSystemSeparator.Enabled")));
			this.menuSystemSeparator.Index = 0;
			this.menuSystemSeparator.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuSystemSeparator.Shortcut")));
			this.menuSystemSeparator.ShowShortcut = ((bool)(resources.GetObject("menuSystemSeparator.ShowShortcut")));
			this.menuSystemSeparator.Text = resources.GetString("menuSystemSeparator.Text");
			this.menuSystemSeparator.Visible = ((bool)(resources.GetObject("menuSystemSeparator.Visible")));
			// 
			// menuAllSystems
			// 
			this.menuAllSystems.Enabled = ((bool)(resources.GetObject("menuAllSystems.Enabled")));
			this.menuAllSystems.Index = 1;
			this.menuAllSystems.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuAllSystems.Shortcut")));
			this.menuAllSystems.ShowShortcut = ((bool)(resources.GetObject("menuAllSystems.ShowShortcut")));
			this.menuAllSystems.Text = resources.GetString("menuAllSystems.Text");
			this.menuAllSystems.Visible = ((bool)(resources.GetObject("menuAllSystems.Visible")));
			this.menuAllSystems.Click += new System.EventHandler(this.menuAllSystems_Click);
			// 
			// menuAction
			// 
			this.menuAction.Enabled = ((bool)(resources.GetObject("menuAction.Enabled")));
			this.menuAction.Index = 3;
			this.menuAction.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.menuAcknowledge,
																					   this.menuReset,
																					   this.menuActionSeparator,
																					   this.menuLogOff});
			this.menuAction.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuAction.Shortcut")));
			this.menuAction.ShowShortcut = ((bool)(resources.GetObject("menuAction.ShowShortcut")));
			this.menuAction.Text = resources.GetString("menuAction.Text");
			this.menuAction.Visible = ((bool)(resources.GetObject("menuAction.Visible")));
			// 
			// menuAcknowledge
			// 
			this.menuAcknowledge.Enabled = ((bool)(resources.GetObject("menuAcknowledge.Enabled")));
			this.menuAcknowledge.Index = 0;
			this.menuAcknowledge.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuAcknowledge.Shortcut")));
			this.menuAcknowledge.ShowShortcut = ((bool)(resources.GetObject("menuAcknowledge.ShowShortcut")));
			this.menuAcknowledge.Text = resources.GetString("menuAcknowledge.Text");
			this.menuAcknowledge.Visible = ((bool)(resources.GetObject("menuAcknowledge.Visible")));
			this.menuAcknowledge.Click += new System.EventHandler(this.menuAcknowledge_Click);
			// 
			// menuReset
			// 
			this.menuReset.Enabled = ((bool)(resources.GetObject("menuReset.Enabled")));
			this.menuReset.Index = 1;
			this.menuReset.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuReset.Shortcut")));
			this.menuReset.ShowShortcut = ((bool)(resources.GetObject("menuReset.ShowShortcut")));
			this.menuReset.Text = resources.GetString("menuReset.Text");
			this.menuReset.Visible = ((bool)(resources.GetObject("menuReset.Visible")));
			this.menuReset.Click += new System.EventHandler(this.menuReset_Click);
			// 
			// menuActionSeparator
			// 
			this.menuActionSeparator.Enabled = ((bool)(resources.GetObject("menuActionSeparator.Enabled")));
			this.menuActionSeparator.Index = 2;
			this.menuActionSeparator.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuActionSeparator.Shortcut")));
			this.menuActionSeparator.ShowShortcut = ((bool)(resources.GetObject("menuActionSeparator.ShowShortcut")));
			this.menuActionSeparator.Text = resources.GetString("menuActionSeparator.Text");
			this.menuActionSeparator.Visible = ((bool)(resources.GetObject("menuActionSeparator.Visible")));
			// 
			// menuLogOff
			// 
			this.menuLogOff.Enabled = ((bool)(resources.GetObject("menuLogOff.Enabled")));
			this.menuLogOff.Index = 3;
			this.menuLogOff.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuLogOff.Shortcut")));
			this.menuLogOff.ShowShortcut = ((bool)(resources.GetObject("menuLogOff.ShowShortcut")));
			this.menuLogOff.Text = resources.GetString("menuLogOff.Text");
			this.menuLogOff.Visible = ((bool)(resources.GetObject("menuLogOff.Visible")));
			this.menuLogOff.Click += new System.EventHandler(this.menuLogOff_Click);
			// 
			// menuHelp
			// 
			this.menuHelp.Enabled = ((bool)(resources.GetObject("menuHelp.Enabled")));
			this.menuHelp.Index = 4;
			this.menuHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.menuAbout});
			this.menuHelp.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuHelp.Shortcut")));
			this.menuHelp.ShowShortcut = ((bool)(resources.GetObject("menuHelp.ShowShortcut")));
			this.menuHelp.Text = resources.GetString("menuHelp.Text");
			this.menuHelp.Visible = ((bool)(resources.GetObject("menuHelp.Visible")));
			// 
			// menuAbout
			// 
			this.menuAbout.Enabled = ((bool)(resources.GetObject("menuAbout.Enabled")));
			this.menuAbout.Index = 0;
			this.menuAbout.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuAbout.Shortcut")));
			this.menuAbout.ShowShortcut = ((bool)(resources.GetObject("menuAbout.ShowShortcut")));
			this.menuAbout.Text = resources.GetString("menuAbout.Text");
			this.menuAbout.Visible = ((bool)(resources.GetObject("menuAbout.Visible")));
			this.menuAbout.Click += new System.EventHandler(this.menuAbout_Click);
			// 
			// mainPage
			// 
			this.mainPage.AccessibleDescription = resources.GetString("mainPage.AccessibleDescription");
			this.mainPage.AccessibleName = resources.GetString("mainPage.AccessibleName");
			this.mainPage.Alignment = ((System.Windows.Forms.TabAlignment)(resources.GetObject("mainPage.Alignment")));
			this.mainPage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mainPage.Anchor")));
			this.mainPage.Appearance = ((System.Windows.Forms.TabAppearance)(resources.GetObject("mainPage.Appearance")));
			this.mainPage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mainPage.BackgroundImage")));
			this.mainPage.Controls.Add(this.faultEventsPage);
			this.mainPage.Controls.Add(this.callEventsPage);
			this.mainPage.Controls.Add(this.generalEventsPage);
			this.mainPage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mainPage.Dock")));
			this.mainPage.Enabled = ((bool)(resources.GetObject("mainPage.Enabled")));
			this.mainPage.Font = ((System.Drawing.Font)(resources.GetObject("mainPage.Font")));
			this.mainPage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mainPage.ImeMode")));
			this.mainPage.ItemSize = ((System.Drawing.Size)(resources.GetObject("mainPage.ItemSize")));
			this.mainPage.Location = ((System.Drawing.Point)(resources.GetObject("mainPage.Location")));
			this.mainPage.Name = "mainPage";
			this.mainPage.Padding = ((System.Drawing.Point)(resources.GetObject("mainPage.Padding")));
			this.mainPage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mainPage.RightToLeft")));
			this.mainPage.SelectedIndex = 0;
			this.mainPage.ShowToolTips = ((bool)(resources.GetObject("mainPage.ShowToolTips")));
			this.mainPage.Size = ((System.Drawing.Size)(resources.GetObject("mainPage.Size")));
			this.mainPage.TabIndex = ((int)(resources.GetObject("mainPage.TabIndex")));
			this.mainPage.Text = resources.GetString("mainPage.Text");
			this.mainPage.Visible = ((bool)(resources.GetObject("mainPage.Visible")));
			this.mainPage.SelectedIndexChanged += new System.EventHandler(this.mainPage_SelectedIndexChanged);
			// 
			// faultEventsPage
			// 
			this.faultEventsPage.AccessibleDescription = resources.GetString("faultEventsPage.AccessibleDescription");
			this.faultEventsPage.AccessibleName = resources.GetString("faultEventsPage.AccessibleName");
			this.faultEventsPage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("faultEventsPage.Anchor")));
			this.faultEventsPage.AutoScroll = ((bool)(resources.GetObject("faultEventsPage.AutoScroll")));
			this.faultEventsPage.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("faultEventsPage.AutoScrollMargin")));
			this.faultEventsPage.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("faultEventsPage.AutoScrollMinSize")));
			this.faultEventsPage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("faultEventsPage.BackgroundImage")));
			this.faultEventsPage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("faultEventsPage.Dock")));
			this.faultEventsPage.Enabled = ((bool)(resources.GetObject("faultEventsPage.Enabled")));
			this.faultEventsPage.Font = ((System.Drawing.Font)(resources.GetObject("faultEventsPage.Font")));
			this.faultEventsPage.ImageIndex = ((int)(resources.GetObject("faultEventsPage.ImageIndex")));
			this.faultEventsPage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("faultEventsPage.ImeMode")));
			this.faultEventsPage.Location = ((System.Drawing.Point)(resources.GetObject("faultEventsPage.Location")));
			this.faultEventsPage.Name = "faultEventsPage";
			this.faultEventsPage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("faultEventsPage.RightToLeft")));
			this.faultEventsPage.Size = ((System.Drawing.Size)(resources.GetObject("faultEventsPage.Size")));
			this.faultEventsPage.TabIndex = ((int)(resources.GetObject("faultEventsPage.TabIndex")));
			this.faultEventsPage.Text = resources.GetString("faultEventsPage.Text");
			this.faultEventsPage.ToolTipText = resources.GetString("faultEventsPage.ToolTipText");
			this.faultEventsPage.Visible = ((bool)(resources.GetObject("faultEventsPage.Visible")));
			// 
			// callEventsPage
			// 
			this.callEventsPage.AccessibleDescription = resources.GetString("callEventsPage.AccessibleDescription");
			this.callEventsPage.AccessibleName = resources.GetString("callEventsPage.AccessibleName");
			this.callEventsPage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("callEventsPage.Anchor")));
			this.callEventsPage.AutoScroll = ((bool)(resources.GetObject("callEventsPage.AutoScroll")));
			this.callEventsPage.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("callEventsPage.AutoScrollMargin")));
			this.callEventsPage.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("callEventsPage.AutoScrollMinSize")));
			this.callEventsPage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("callEventsPage.BackgroundImage")));
			this.callEventsPage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("callEventsPage.Dock")));
			this.callEventsPage.Enabled = ((bool)(resources.GetObject("callEventsPage.Enabled")));
			this.callEventsPage.Font = ((System.Drawing.Font)(resources.GetObject("callEventsPage.Font")));
			this.callEventsPage.ImageIndex = ((int)(resources.GetObject("callEventsPage.ImageIndex")));
			this.callEventsPage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("callEventsPage.ImeMode")));
			this.callEventsPage.Location = ((System.Drawing.Point)(resources.GetObject("callEventsPage.Location")));
			this.callEventsPage.Name = "callEventsPage";
			this.callEventsPage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("callEventsPage.RightToLeft")));
			this.callEventsPage.Size = ((System.Drawing.Size)(resources.GetObject("callEventsPage.Size")));
			this.callEventsPage.TabIndex = ((int)(resources.GetObject("callEventsPage.TabIndex")));
			this.callEventsPage.Text = resources.GetString("callEventsPage.Text");
			this.callEventsPage.ToolTipText = resources.GetString("callEventsPage.ToolTipText");
			this.callEventsPage.Visible = ((bool)(resources.GetObject("callEventsPage.Visible")));
			// 
			// generalEventsPage
			// 
			this.generalEventsPage.AccessibleDescription = resources.GetString("generalEventsPage.AccessibleDescription");
			this.generalEventsPage.AccessibleName = resources.GetString("generalEventsPage.AccessibleName");
			this.generalEventsPage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("generalEventsPage.Anchor")));
			this.generalEventsPage.AutoScroll = ((bool)(resources.GetObject("generalEventsPage.AutoScroll")));
			this.generalEventsPage.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("generalEventsPage.AutoScrollMargin")));
			this.generalEventsPage.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("generalEventsPage.AutoScrollMinSize")));
			this.generalEventsPage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("generalEventsPage.BackgroundImage")));
			this.generalEventsPage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("generalEventsPage.Dock")));
			this.generalEventsPage.Enabled = ((bool)(resources.GetObject("generalEventsPage.Enabled")));
			this.generalEventsPage.Font = ((System.Drawing.Font)(resources.GetObject("generalEventsPage.Font")));
			this.generalEventsPage.ImageIndex = ((int)(resources.GetObject("generalEventsPage.ImageIndex")));
			this.generalEventsPage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("generalEventsPage.ImeMode")));
			this.generalEventsPage.Location = ((System.Drawing.Point)(resources.GetObject("generalEventsPage.Location")));
			this.generalEventsPage.Name = "generalEventsPage";
			this.generalEventsPage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("generalEventsPage.RightToLeft")));
			this.generalEventsPage.Size = ((System.Drawing.Size)(resources.GetObject("generalEventsPage.Size")));
			this.generalEventsPage.TabIndex = ((int)(resources.GetObject("generalEventsPage.TabIndex")));
			this.generalEventsPage.Text = resources.GetString("generalEventsPage.Text");
			this.generalEventsPage.ToolTipText = resources.GetString("generalEventsPage.ToolTipText");
			this.generalEventsPage.Visible = ((bool)(resources.GetObject("generalEventsPage.Visible")));
			// 
			// loggingStatus
			// 
			this.loggingStatus.AccessibleDescription = resources.GetString("loggingStatus.AccessibleDescription");
			this.loggingStatus.AccessibleName = resources.GetString("loggingStatus.AccessibleName");
			this.loggingStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("loggingStatus.Anchor")));
			this.loggingStatus.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("loggingStatus.BackgroundImage")));
			this.loggingStatus.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("loggingStatus.Dock")));
			this.loggingStatus.Enabled = ((bool)(resources.GetObject("loggingStatus.Enabled")));
			this.loggingStatus.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("loggingStatus.FlatStyle")));
			this.loggingStatus.Font = ((System.Drawing.Font)(resources.GetObject("loggingStatus.Font")));
			this.loggingStatus.Image = ((System.Drawing.Image)(resources.GetObject("loggingStatus.Image")));
			this.loggingStatus.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("loggingStatus.ImageAlign")));
			this.loggingStatus.ImageIndex = ((int)(resources.GetObject("loggingStatus.ImageIndex")));
			this.loggingStatus.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("loggingStatus.ImeMode")));
			this.loggingStatus.Location = ((System.Drawing.Point)(resources.GetObject("loggingStatus.Location")));
			this.loggingStatus.Name = "loggingStatus";
			this.loggingStatus.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("loggingStatus.RightToLeft")));
			this.loggingStatus.Size = ((System.Drawing.Size)(resources.GetObject("loggingStatus.Size")));
			this.loggingStatus.TabIndex = ((int)(resources.GetObject("loggingStatus.TabIndex")));
			this.loggingStatus.Text = resources.GetString("loggingStatus.Text");
			this.loggingStatus.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("loggingStatus.TextAlign")));
			this.loggingStatus.Visible = ((bool)(resources.GetObject("loggingStatus.Visible")));
			this.loggingStatus.Click += new System.EventHandler(this.loggingStatus_Click);
			// 
			// printDialog
			// 
			this.printDialog.Document = this.printDocument;
			// 
			// printDocument
			// 
			this.printDocument.DocumentName = "";
			this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
			// 
			// timerStart
			// 
			this.timerStart.Enabled = true;
			this.timerStart.Interval = 1000;
			this.timerStart.Tick += new System.EventHandler(this.timerStart_Tick);
			// 
			// statusBar
			// 
			this.statusBar.AccessibleDescription = resources.GetString("statusBar.AccessibleDescription");
			this.statusBar.AccessibleName = resources.GetString("statusBar.AccessibleName");
			this.statusBar.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("statusBar.Anchor")));
			this.statusBar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("statusBar.BackgroundImage")));
			this.statusBar.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("statusBar.Dock")));
			this.statusBar.Enabled = ((bool)(resources.GetObject("statusBar.Enabled")));
			this.statusBar.Font = ((System.Drawing.Font)(resources.GetObject("statusBar.Font")));
			this.statusBar.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("statusBar.ImeMode")));
			this.statusBar.Location = ((System.Drawing.Point)(resources.GetObject("statusBar.Location")));
			this.statusBar.Name = "statusBar";
			this.statusBar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
																						 this.positionPanel,
																						 this.recordsPanel,
																						 this.blockPanel,
																						 this.actionPanel});
			this.statusBar.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("statusBar.RightToLeft")));
			this.statusBar.ShowPanels = true;
			this.statusBar.Size = ((System.Drawing.Size)(resources.GetObject("statusBar.Size")));
			this.statusBar.SizingGrip = false;
			this.statusBar.TabIndex = ((int)(resources.GetObject("statusBar.TabIndex")));
			this.statusBar.Text = resources.GetString("statusBar.Text");
			this.statusBar.Visible = ((bool)(resources.GetObject("statusBar.Visible")));
			// 
			// positionPanel
			// 
			this.positionPanel.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("positionPanel.Alignment")));
			this.positionPanel.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			this.positionPanel.Icon = ((System.Drawing.Icon)(resources.GetObject("positionPanel.Icon")));
			this.positionPanel.MinWidth = ((int)(resources.GetObject("positionPanel.MinWidth")));
			this.positionPanel.Text = resources.GetString("positionPanel.Text");
			this.positionPanel.ToolTipText = resources.GetString("positionPanel.ToolTipText");
			this.positionPanel.Width = ((int)(resources.GetObject("positionPanel.Width")));
			// 
			// recordsPanel
			// 
			this.recordsPanel.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("recordsPanel.Alignment")));
			this.recordsPanel.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
			this.recordsPanel.Icon = ((System.Drawing.Icon)(resources.GetObject("recordsPanel.Icon")));
			this.recordsPanel.MinWidth = ((int)(resources.GetObject("recordsPanel.MinWidth")));
			this.recordsPanel.Text = resources.GetString("recordsPanel.Text");
			this.recordsPanel.ToolTipText = resources.GetString("recordsPanel.ToolTipText");
			this.recordsPanel.Width = ((int)(resources.GetObject("recordsPanel.Width")));
			// 
			// blockPanel
			// 
			this.blockPanel.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("blockPanel.Alignment")));
			this.blockPanel.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
			this.blockPanel.Icon = ((System.Drawing.Icon)(resources.GetObject("blockPanel.Icon")));
			this.blockPanel.MinWidth = ((int)(resources.GetObject("blockPanel.MinWidth")));
			this.blockPanel.Text = resources.GetString("blockPanel.Text");
			this.blockPanel.ToolTipText = resources.GetString("blockPanel.ToolTipText");
			this.blockPanel.Width = ((int)(resources.GetObject("blockPanel.Width")));
			// 
			// actionPanel
			// 
			this.actionPanel.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("actionPanel.Alignment")));
			this.actionPanel.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
			this.actionPanel.Icon = ((System.Drawing.Icon)(resources.GetObject("actionPanel.Icon")));
			this.actionPanel.MinWidth = ((int)(resources.GetObject("actionPanel.MinWidth")));
			this.actionPanel.Text = resources.GetString("actionPanel.Text");
			this.actionPanel.ToolTipText = resources.GetString("actionPanel.ToolTipText");
			this.actionPanel.Width = ((int)(resources.GetObject("actionPanel.Width")));
			// 
			// previousBlockButton
			// 
			this.previousBlockButton.AccessibleDescription = resources.GetString("previousBlockButton.AccessibleDescription");
			this.previousBlockButton.AccessibleName = resources.GetString("previousBlockButton.AccessibleName");
			this.previousBlockButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("previousBlockButton.Anchor")));
			this.previousBlockButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("previousBlockButton.BackgroundImage")));
			this.previousBlockButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("previousBlockButton.Dock")));
			this.previousBlockButton.Enabled = ((bool)(resources.GetObject("previousBlockButton.Enabled")));
			this.previousBlockButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("previousBlockButton.FlatStyle")));
			this.previousBlockButton.Font = ((System.Drawing.Font)(resources.GetObject("previousBlockButton.Font")));
			this.previousBlockButton.Image = ((System.Drawing.Image)(resources.GetObject("previousBlockButton.Image")));
			this.previousBlockButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("previousBlockButton.ImageAlign")));
			this.previousBlockButton.ImageIndex = ((int)(resources.GetObject("previousBlockButton.ImageIndex")));
			this.previousBlockButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("previousBlockButton.ImeMode")));
			this.previousBlockButton.Location = ((System.Drawing.Point)(resources.GetObject("previousBlockButton.Location")));
			this.previousBlockButton.Name = "previousBlockButton";
			this.previousBlockButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("previousBlockButton.RightToLeft")));
			this.previousBlockButton.Size = ((System.Drawing.Size)(resources.GetObject("previousBlockButton.Size")));
			this.previousBlockButton.TabIndex = ((int)(resources.GetObject("previousBlockButton.TabIndex")));
			this.previousBlockButton.Text = resources.GetString("previousBlockButton.Text");
			this.previousBlockButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("previousBlockButton.TextAlign")));
			this.previousBlockButton.Visible = ((bool)(resources.GetObject("previousBlockButton.Visible")));
			this.previousBlockButton.Click += new System.EventHandler(this.previousBlock_Click);
			// 
			// nextBlockButton
			// 
			this.nextBlockButton.AccessibleDescription = resources.GetString("nextBlockButton.AccessibleDescription");
			this.nextBlockButton.AccessibleName = resources.GetString("nextBlockButton.AccessibleName");
			this.nextBlockButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("nextBlockButton.Anchor")));
			this.nextBlockButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("nextBlockButton.BackgroundImage")));
			this.nextBlockButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("nextBlockButton.Dock")));
			this.nextBlockButton.Enabled = ((bool)(resources.GetObject("nextBlockButton.Enabled")));
			this.nextBlockButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("nextBlockButton.FlatStyle")));
			this.nextBlockButton.Font = ((System.Drawing.Font)(resources.GetObject("nextBlockButton.Font")));
			this.nextBlockButton.Image = ((System.Drawing.Image)(resources.GetObject("nextBlockButton.Image")));
			this.nextBlockButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("nextBlockButton.ImageAlign")));
			this.nextBlockButton.ImageIndex = ((int)(resources.GetObject("nextBlockButton.ImageIndex")));
			this.nextBlockButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("nextBlockButton.ImeMode")));
			this.nextBlockButton.Location = ((System.Drawing.Point)(resources.GetObject("nextBlockButton.Location")));
			this.nextBlockButton.Name = "nextBlockButton";
			this.nextBlockButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("nextBlockButton.RightToLeft")));
			this.nextBlockButton.Size = ((System.Drawing.Size)(resources.GetObject("nextBlockButton.Size")));
			this.nextBlockButton.TabIndex = ((int)(resources.GetObject("nextBlockButton.TabIndex")));
			this.nextBlockButton.Text = resources.GetString("nextBlockButton.Text");
			this.nextBlockButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("nextBlockButton.TextAlign")));
			this.nextBlockButton.Visible = ((bool)(resources.GetObject("nextBlockButton.Visible")));
			this.nextBlockButton.Click += new System.EventHandler(this.nextBlock_Click);
			// 
			// MainWindow
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.nextBlockButton);
			this.Controls.Add(this.previousBlockButton);
			this.Controls.Add(this.statusBar);
			this.Controls.Add(this.loggingStatus);
			this.Controls.Add(this.mainPage);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.Menu = this.mainMenu;
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "MainWindow";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.mainPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.positionPanel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.recordsPanel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.blockPanel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.actionPanel)).EndInit();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Method to initialize the non-generated gui components.
		/// </summary>
		private void InitializeAddOnComponent()
		{
			//
			// viewFaultEvents
			// 
			viewFaultEvents = new EventGrid();
			// The three grids are built here by hand rather than in the designer code; layout
			// stays suspended on each page until the grid is configured.
			viewCallEvents = new EventGrid();
			viewGeneralEvents = new EventGrid();
			this.faultEventsPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.viewFaultEvents)).BeginInit();
			this.callEventsPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.viewCallEvents)).BeginInit();
			this.generalEventsPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.viewGeneralEvents)).BeginInit();
			// 
			// faultEventsPage
			// 
			this.faultEventsPage.Controls.Add(this.viewFaultEvents);
			// 
			// viewFaultEvents
			// 
			this.viewFaultEvents.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.viewFaultEvents.DataMember = "";
			this.viewFaultEvents.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.viewFaultEvents.Location = new System.Drawing.Point(1, 1);
			this.viewFaultEvents.Name = "viewFaultEvents";
			// Read-only, with no row headers: the grids only display server data and never write
			// it back.
			this.viewFaultEvents.ReadOnly = true;
			this.viewFaultEvents.RowHeadersVisible = false;
			this.viewFaultEvents.Size = new System.Drawing.Size(600, 247);
			this.viewFaultEvents.TabIndex = 0;
			// 
			// callEventsPage
			// 
			this.callEventsPage.Controls.Add(this.viewCallEvents);
			// 
			// viewCallEvents
			// 
			this.viewCallEvents.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.viewCallEvents.DataMember = "";
			this.viewCallEvents.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.viewCallEvents.Location = new System.Drawing.Point(1, 1);
			this.viewCallEvents.Name = "viewCallEvents";
			this.viewCallEvents.ReadOnly = true;
			this.viewCallEvents.RowHeadersVisible = false;
			this.viewCallEvents.Size = new System.Drawing.Size(600, 247);
			this.viewCallEvents.TabIndex = 0;
			// 
			// generalEventsPage
			// 
			this.generalEventsPage.Controls.Add(this.viewGeneralEvents);
			// 
			// viewGeneralEvents
			// 
			this.viewGeneralEvents.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.viewGeneralEvents.DataMember = "";
			this.viewGeneralEvents.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.viewGeneralEvents.Location = new System.Drawing.Point(1, 1);
			this.viewGeneralEvents.Name = "viewGeneralEvents";
			this.viewGeneralEvents.ReadOnly = true;
			this.viewGeneralEvents.RowHeadersVisible = false;
			this.viewGeneralEvents.RowHeaderWidth = 0;
			this.viewGeneralEvents.Size = new System.Drawing.Size(600, 247);
			this.viewGeneralEvents.TabIndex = 0;

			// Print jobs are named after the product.
			this.printDocument.DocumentName = Application.ProductName;
			this.faultEventsPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.viewFaultEvents)).EndInit();
			this.callEventsPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.viewCallEvents)).EndInit();
			this.generalEventsPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.viewGeneralEvents)).EndInit();

			//Set title of this window to the application name and version. No build or revision information.
			string productVersion="";
			int lastIndex = Application.ProductVersion.LastIndexOf('.');

			if (lastIndex==-1)
			{
				productVersion = Application.ProductVersion;
			}
			else
			{
				productVersion = Application.ProductVersion.Substring(0,lastIndex);
			}

			this.Text = string.Format("{0} V{1}", Application.ProductName, productVersion);

			//
			// Event handlers.
			//
			this.Closing += new CancelEventHandler(MainWindow_Closing);

			//
			// timerGetHistoricalEvents
			//
			timerGetHistoricalEvents = new System.Windows.Forms.Timer();
			// Polls the historical worker once a second; it only runs between the start of a fetch
			// and its completion.
			timerGetHistoricalEvents.Interval = 1000;
			timerGetHistoricalEvents.Enabled = false;
			timerGetHistoricalEvents.Tick += new EventHandler(this.timerGetHistoricalEvents_Tick);

			// MinValue marks "no historical period chosen yet".
			historicalStartDate = DateTime.MinValue;
			historicalEndDate	= DateTime.MinValue;

			logStatus = null;
		}

		#endregion

		#region Service methods

		/// <summary>
		/// Returns the window created by the static constructor; there is no other instance.
		/// </summary>
		public static MainWindow getInstance()
		{
			return singleton;
		}

		/// <summary>
		/// Boolean function that logs the user onto the Logging Application server, using the <code>userName</code>
		/// and <code>password</code>. If the users is succesfully logged onto the server, true will be returned,
		/// false otherwise.
		/// </summary>
		/// <param name="userName">the username used to log on</param>
		/// <param name="password">the password of the user</param>
		/// <returns>if succesfull true, false otherwise</returns>
		public bool LogOn(string userName, string password)
		{
			// Password is converted to a byte array. Each char is converted to a byte.
			byte[] passwordInBytes = new byte[password.Length];
			// Each char is cast to a byte, keeping only its low 8 bits; the SHA1 hash of those
			// bytes is what the server receives, not the plain text.
			char[] passwordInCharArray = password.ToCharArray();
			for (int i=0; i<passwordInCharArray.Length; i++)
			{
				passwordInBytes[i] = (byte)passwordInCharArray[i];
			}
			
			// Use a SHA1 crypto for hashing the password.
			SHA1 sha = new SHA1CryptoServiceProvider();
			// The result stays false on any failure. Socket and remoting errors mark the server as
			// unreachable, and any other error shows a general warning.
			byte[] hashedPassword = sha.ComputeHash(passwordInBytes);
			bool logOnSuccess = false;
			
			try
			{
				logOnSuccess = server.LogOn(userName, hashedPassword);
			}
			catch (System.Net.Sockets.SocketException)
			{
				ServerNotOk();
			}
			catch (System.Runtime.Remoting.RemotingException)
			{
				ServerNotOk();
			}
			catch (Exception)
			{
				MessageBox.Show(this, string.Format("{0}", GetResourceString(GENERAL_SERVER_ERROR)), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}

			return (logOnSuccess);
		}

		/// <summary>
		/// Gets the Ok icon that indicates that the logging server
		/// is currently running.
		/// </summary>
		public Icon OkIcon
		{
			get
			{
				// Loads the embedded medium icon and falls back to the small one when the system
				// icon height is less than its height. A new Icon is created on every get.
				Icon okIcon = new Icon(GetType(), "icons.application-medium.ico");
			
				//see if Size of icon is ok for system
				int systemIconHeigth = SystemInformation.IconSize.Height;
				if (systemIconHeigth < okIcon.Height)
				{
					//Load small icon for viewer :  16 x 16
					okIcon = new Icon(GetType(), "icons.application-small.ico");
				}
				
				return okIcon;
			}
		}

		/// <summary>
		/// Gets the Error icon indicating that an error has 
		/// occurred
		/// </summary>
		public Icon ErrorIcon
		{
			get
			{
				// Same size choice as OkIcon, using the embedded error icons.
				Icon errorIcon = new Icon(GetType(), "icons.error-medium.ico"); 
			
				//see if Size of icon is ok for system
				int systemIconHeigth = SystemInformation.IconSize.Height;
				if (systemIconHeigth < errorIcon.Height)
				{					
					//Load small icon for viewer :  16 x 16
					errorIcon = new Icon(GetType(), "icons.error-small.ico"); 
				}
				
				return errorIcon;
			}
		}
			
		/// <summary>
		/// Gets the resource string that matches the given <code>resource</code>.
		/// </summary>
		/// <param name="resource">the name of the resource to get</param>
		/// <returns>the value of the resource that is asked for</returns>
		public string GetResourceString(string resource)
		{
			// ResourceManager.GetString returns null for an unknown name, and callers pass that on
			// to Format or Text.
			return resourceManager.GetString(resource);
		}

		/// <summary>
		/// Shows the selected event number in the status bar when the given grid is the visible one.
		/// </summary>
		/// <param name="gridName">the name of the grid the selection belongs to</param>
		/// <param name="eventNr">the number of the selected event</param>
		public void SetSelectedEventNr(string gridName, int eventNr)
		{
			// The status bar only follows the grid on the visible tab; a selection in a hidden
			// grid is ignored, and eventNr of 0 or less clears the panel.
			bool activeGrid = false;
			if ( gridName == viewFaultEvents.Name && mainPage.SelectedTab.Name == faultEventsPage.Name )
			{
				activeGrid = true;
			}
			else if ( gridName == viewCallEvents.Name && mainPage.SelectedTab.Name == callEventsPage.Name )
			{
				activeGrid = true;
			}
			else if ( gridName == viewGeneralEvents.Name && mainPage.SelectedTab.Name == generalEventsPage.Name )
			{
				activeGrid = true;
			}

			if ( activeGrid )
			{
				if ( eventNr > 0 )
				{
					actionPanel.Text = "Event: " + eventNr.ToString();
				}
				else
				{
					actionPanel.Text = "";
				}
			}
		}

		/// <summary>
		/// Inner class that holds all the historical data parameters in one class.
		/// </summary>
		internal sealed class HistoryData
		{
			/// <summary>
			/// Summary of one fetched block: the event times of its first and last row and its row
			/// count. NextBlock starts the following block one second after endDate.
			/// </summary>
			public DateTime startDate;
			public DateTime endDate;
			public int      nrEvents;
			
			/// <summary>
			/// A plain method, not a constructor; new HistoryData() leaves the defaults until
			/// FillHistoricalData fills the fields.
			/// </summary>
			public void HistoryDate()
			{
				startDate = DateTime.Now;
				endDate   = DateTime.Now;
				nrEvents  = 0;
			}
		}
		
		internal struct ColumnInformation
		{
			/// <summary>
			/// Percentage of the usable grid width; 0 also keeps the column out of CSV export.
			/// </summary>
			public int widthPercentage;
			/// <summary>
			/// Passed to MultiLineColumn.MinimumColumnWidthForWrapping in SetTableStyles.
			/// </summary>
			public int minimumColumnWidthForWrapping;
			
			public ColumnInformation(int percentage, int wrappingWidth)
			{
				widthPercentage              = percentage;
				minimumColumnWidthForWrapping = wrappingWidth;
			}
		}
		
		#endregion

		#region Event handlers
		
		/// <summary>
		/// Handles the EventChanged events.
		/// </summary>
		public void eventRepeater_EventChanged(object sender, EventChangedEventArgs[] arguments)
		{
			// In historical mode the whole notification is ignored, so live rows never mix into a
			// historical block.
			if ( recentEvents )
			{
				// This part must be invoked since the events are handled in another thread than the main thread.
				if (InvokeRequired) 
				{
					// We're not in the UI thread, so we need to call Invoke
					MultiEventChangedEventHandler d = new MultiEventChangedEventHandler(eventRepeater_EventChanged);
					// Invoke runs this same handler on the UI thread and blocks the calling thread
					// until it returns.
					Invoke(d, new object[] {sender, arguments});
					return;
				}

				// This can be done when InvokeRequired=false.
				try
				{
					// Same lock that GetRecentEventsFromServer and the clear steps take, so a
					// batch is not merged while the DataSets are being replaced.
					lock ( this )
					{
						viewCallEvents.SuspendLayout();
						viewGeneralEvents.SuspendLayout();
						viewFaultEvents.SuspendLayout();
						
						// Each change is routed by group into its DataSet through UpdateRow; the
						// event count in the block panel is refreshed only for the visible tab.
						for ( int argIndex = 0; argIndex < arguments.Length; argIndex++ )
						{

							switch ( arguments[argIndex].Group )
							{
								case EventGroup.Call:
									UpdateRow(viewCallEvents, dataCallEvents, arguments[argIndex].Group, arguments[argIndex].ItemArray);
									if ( mainPage.SelectedTab.Name == callEventsPage.Name )
									{
										int countEvents = 0;
										countEvents = dataCallEvents.Tables[0].DefaultView.Count;
										blockPanel.Text = string.Format(GetResourceString(RECENT_EVENTS), countEvents);
									}
									break;
								case EventGroup.General:
									UpdateRow(viewGeneralEvents, dataGeneralEvents, arguments[argIndex].Group, arguments[argIndex].ItemArray);
									if ( mainPage.SelectedTab.Name == generalEventsPage.Name )
									{
										int countEvents = 0;
										countEvents = dataGeneralEvents.Tables[0].DefaultView.Count;
										blockPanel.Text = string.Format(GetResourceString(RECENT_EVENTS), countEvents);
									}
									break;
								case EventGroup.Fault:
									UpdateRow(viewFaultEvents, dataFaultEvents, arguments[argIndex].Group, arguments[argIndex].ItemArray);
									if ( mainPage.SelectedTab.Name == faultEventsPage.Name )
									{
										int countEvents = 0;
										countEvents = dataFaultEvents.Tables[0].DefaultView.Count;
										blockPanel.Text = string.Format(GetResourceString(RECENT_EVENTS), countEvents);
									}
									break;
							}
						}
						viewCallEvents.ResumeLayout();
						viewGeneralEvents.ResumeLayout();
						viewFaultEvents.ResumeLayout();
					}
				}
				catch (Exception)
				{
					// Any failure anywhere in the batch shows one warning for the whole call.
					MessageBox.Show(this, GetResourceString(FAILED_EVENT_HANDLING), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
		}

		/// <summary>
		/// Handles the StatusChanged events.
		/// </summary>
		public void eventRepeater_StatusChanged(object sender, StatusChangedEventArgs arguments)
		{
			// This part must be invokered since the events are handled in another thread than the main thread.
			if (InvokeRequired) 
			{
				// We're not in the UI thread, so we need to call Invoke
				StatusChangedEventHandler d = new StatusChangedEventHandler(eventRepeater_StatusChanged);
				Invoke(d, new object[] {sender, arguments});
				return;
			}
			status.Clear();
			// status is emptied on every notification, so a non-error notification leaves it empty
			// and GetCurrentStatus then reports the server as fine.
			if (arguments.Error)
			{
				// Put all the gotten arguments to a local variable.
				status.AddRange(arguments.Status);
				
				// Set the color to red and the icon to Error
				loggingStatus.BackColor = Color.Red;
				// Status button and window icon show the error; the else branch below restores
				// both.
				Icon = ErrorIcon;
			}
			else
			{
				// Set the color to the default control color and the icon to Ok
				loggingStatus.BackColor = SystemColors.Control;
				Icon = OkIcon;
			}

			// If the logging status window is open, update the status to display the recent text.
			if (logStatus != null)
			{
				// Get the current logging status message and set the message in the logging status window.
				ArrayList currentStatus = GetCurrentStatus();
				// Keeps an open status dialog in step with the new status.
				logStatus.SetLoggingStatus(currentStatus);
			}
		}

		public void eventRepeater_DatabaseContentChanged(object sender, EventArgs arguments)
		{
			// This part must be invokered since the events are handled in another thread than the main thread.
			if (InvokeRequired) 
			{
				// We're not in the UI thread, so we need to call Invoke
				DatabaseContentChangedEventHandler d = new DatabaseContentChangedEventHandler(eventRepeater_DatabaseContentChanged);
				Invoke(d, new object[] {sender, arguments});
				return;
			}

			// Repaint the window so that the views show the changed database content.
			Refresh(); 


			// Nothing is reloaded while the connection is down. Recent mode reloads all three
			// groups, and historical mode starts over at block 1 of the chosen period.
			if ( serverOk )
			{
				if ( recentEvents )
				{
					Cursor = Cursors.WaitCursor;
					UpdateStatusBar(GET_RECENT_EVENTS);
					try
					{
						GetRecentEventsFromServer();
					}
					catch ( System.Net.Sockets.SocketException )
					{
						ServerNotOk();
					}
					catch ( System.Runtime.Remoting.RemotingException )
					{
						ServerNotOk();
					}
					catch ( Exception )
					{
						MessageBox.Show(this, String.Format("{0}", GetResourceString(GENERAL_SERVER_ERROR)), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}

					ClearStatusBar();
					Cursor = Cursors.Default;
					// Called with nulls only to recompute the status bar and block buttons for the
					// visible tab; the handler ignores its arguments.
					mainPage_SelectedIndexChanged(null, null);
					//Version 5.19import fix. By calling the GC the missing memory issue has been solved. 
					//No other objects references should remain.
					GC.Collect();
				}
				else
				{
					historicalEventsRefresh();
				}
			}
		}
		
		#endregion
		
		#region Menu event handlers
		
		/// <summary>
		/// Event handler for the exit menu.
		/// </summary>
		private void menuExit_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Event handler for the 'All systems' menu.
		/// </summary>
		private void menuAllSystems_Click(object sender, EventArgs e)
		{
			this.Refresh();
			// When all systems are checked, the single-system items are disabled, because their
			// checks no longer filter anything.
			menuAllSystems.Checked = !menuAllSystems.Checked;

			// Enable/Disable all the sub menu's.
			for ( int i = 0; i < menuSystem.MenuItems.Count - 2; i++ )
			{
				menuSystem.MenuItems[i].Enabled = !menuAllSystems.Checked;
			}

			// Save the status of the check marks.
			PersistentSettings.getInstance().SetSystemMenuValues(menuSystem.MenuItems);

			// Do needed stuff depending on mode.
			if ( recentEvents )
			{
				// Recent mode filters the rows already loaded; historical mode has to query the
				// server again with the new selection.
				UpdateSelectedSystemsRecentEvents();
			}
			else
			{
				historicalEventsRefresh();
			}
		}
		
		/// <summary>
		/// Event handler for the getting the available systems menu items.
		/// </summary>
		private void menuSystemX_Click(object sender, EventArgs e)
		{
			this.Refresh();
			MenuItem systemMenu = (MenuItem) sender;
			// Toggles the clicked system and saves all checks, then refilters or refetches as in
			// menuAllSystems_Click.
			systemMenu.Checked = !systemMenu.Checked;

			// Save the status of the check marks.
			PersistentSettings.getInstance().SetSystemMenuValues(menuSystem.MenuItems);

			// Do needed stuff depending on mode.
			if ( recentEvents )
			{
				UpdateSelectedSystemsRecentEvents();
			}
			else
			{
				historicalEventsRefresh();
			}
		}
		
		/// <summary>
		/// Event handler for the about menu.
		/// </summary>
		private void menuAbout_Click(object sender, EventArgs e)
		{
			// The About dialog gets the large embedded application icon.
			AboutWindow about = new AboutWindow();
			about.SetIcon(new Icon(GetType(), "icons.application-large.ico"));
			about.ShowDialog(this);
		}
		
		/// <summary>
		/// Event handler for the options menu.
		/// </summary>
		private void menuOptions_Click(object sender, EventArgs e)
		{
			OptionsWindow optionsWindow = new OptionsWindow();

			DialogResult serverOptionResult = optionsWindow.ShowDialog(this);

			// If the server name has been altered, we need to restart.
			if ( serverOptionResult == DialogResult.OK )
			{
				// OK means the server settings changed. The keep-alive thread is stopped and
				// waited for, which can take up to its one-second sleep, then the connection is
				// dropped and the data cleared. Re-enabling timerStart makes its next tick run
				// Initialize, which starts a new KeepAlive thread because keepAlive is now null.
				appRunning = false;
				keepAlive.Join();
				keepAlive  = null;
				
				DeinitializeServer();

				lock ( this )
				{
					ClearDataSet(dataCallEvents);
					ClearDataSet(dataFaultEvents);
					ClearDataSet(dataGeneralEvents);
				}

				timerStart.Enabled = true;
			}
		}

		/// <summary>
		/// Get historical events of all possible groups from the Logging Application server.
		/// </summary>
		private void CountAndRetrieveHistoricalEvents()
		{
			// Runs on the worker thread. It counts all three groups for the period, restricted to
			// the checked systems unless All systems is checked, then fetches the first block of
			// each.
			try
			{
				// call the count message to get the number of the events for progress calculation
				DateTime begin = DateTime.Now;
				if ( menuAllSystems.Checked )
				{
					server.GetHistoricalCount(historicalStartDate, historicalEndDate, EventGroup.General, out countHistoricalGeneralEvents, out historicalBlockSize);
					server.GetHistoricalCount(historicalStartDate, historicalEndDate, EventGroup.Call, out countHistoricalCallEvents, out historicalBlockSize);
					server.GetHistoricalCount(historicalStartDate, historicalEndDate, EventGroup.Fault, out countHistoricalFaultEvents, out historicalBlockSize);
				}
				else
				{
					string[] systemNames = GetCheckedSystems;
					server.GetHistoricalCount(historicalStartDate, historicalEndDate, systemNames, EventGroup.General, out countHistoricalGeneralEvents, out historicalBlockSize);
					server.GetHistoricalCount(historicalStartDate, historicalEndDate, systemNames, EventGroup.Call, out countHistoricalCallEvents, out historicalBlockSize);
					server.GetHistoricalCount(historicalStartDate, historicalEndDate, systemNames, EventGroup.Fault, out countHistoricalFaultEvents, out historicalBlockSize);
				}
				if ( progress != null )
				{
					TimeSpan needed = DateTime.Now - begin;
					// The progress maximum is guessed from how long the counts took, on the idea
					// that fetching takes about COUNT_QUERY_FACTOR ticks per second of counting.
					progress.ProgressMaximum = (int)(needed.TotalSeconds * COUNT_QUERY_FACTOR); 
				}
				// ThreadAbortException is caught below without a message, because the UI thread
				// aborts this worker after the progress dialog closes.
				GetHistoricalEvents();
			}
			catch ( System.Net.Sockets.SocketException )
			{
				ServerNotOk();
			}
			catch ( System.Runtime.Remoting.RemotingException )
			{
				ServerNotOk();
			}
			catch ( System.Threading.ThreadAbortException )
			{
			}
			catch ( Exception )
			{
				MessageBox.Show(this, GetResourceString(GENERAL_SERVER_ERROR), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Get historical events of the given group from the Logging Application server.
		/// </summary>
		private void CountAndRetrieveHistoricalEvents(EventGroup group, out int count)
		{
			// count is set before the try so it is assigned on every path and reads 0 when the
			// count call fails. Callers pass a field as the out argument, so the field itself is
			// written.
			count = 0;
			try
			{
				// call the count message to get the number of the events for progress calculation
				DateTime begin = DateTime.Now;
				if ( menuAllSystems.Checked )
				{
					server.GetHistoricalCount(historicalStartDate, historicalEndDate, group, out count, out historicalBlockSize);
				}
				else
				{
					server.GetHistoricalCount(historicalStartDate, historicalEndDate, GetCheckedSystems, group, out count, out historicalBlockSize);
				}
				if ( progress != null )
				{
					TimeSpan needed = DateTime.Now - begin;
					progress.ProgressMaximum = (int)(needed.TotalSeconds * COUNT_QUERY_FACTOR); 
				}

				// Only the requested group's block is fetched, starting at the startDate and
				// endDate fields that the caller prepared.
				switch ( group )
				{
					case EventGroup.Call:
						GetHistoricalCallEvents();
						break;
					case EventGroup.Fault:
						GetHistoricalFaultEvents();
						break;
					case EventGroup.General:
						GetHistoricalGeneralEvents();
						break;
				}
			}
			catch ( System.Net.Sockets.SocketException )
			{
				ServerNotOk();
			}
			catch ( System.Runtime.Remoting.RemotingException )
			{
				ServerNotOk();
			}
			catch ( System.Threading.ThreadAbortException )
			{
			}
			catch ( Exception )
			{
				MessageBox.Show(this, GetResourceString(GENERAL_SERVER_ERROR), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
		
		/// <summary>
		/// Get historical Call events from the Logging Application.
		/// </summary>
		private void CountAndRetrieveHistoricalCallEvents()
		{
			// Thread entry point for GetCurrentBlock; writes the count straight into the call
			// count field.
			CountAndRetrieveHistoricalEvents(EventGroup.Call, out this.countHistoricalCallEvents);
		}

		/// <summary>
		/// Get historical General events from the Logging Application.
		/// </summary>
		private void CountAndRetrieveHistoricalGeneralEvents()
		{
			CountAndRetrieveHistoricalEvents(EventGroup.General, out this.countHistoricalGeneralEvents);
		}

		/// <summary>
		/// Get historical Fault events from the Logging Application.
		/// </summary>
		private void CountAndRetrieveHistoricalFaultEvents()
		{
			CountAndRetrieveHistoricalEvents(EventGroup.Fault, out this.countHistoricalFaultEvents);
		}


		private void historicalEventsRefresh()
		{
			this.Cursor = Cursors.WaitCursor;
			// Every group goes back to block 1 at record 1, and the block maps are replaced, so no
			// summary from an earlier period remains.
			this.historicalGeneralEventsBlock = 1;
			this.historicalFaultEventsBlock   = 1;
			this.historicalCallEventsBlock    = 1;
			this.currentHistoricalCallBlockStart = 1;
			this.currentHistoricalFaultBlockStart = 1;
			this.currentHistoricalGeneralBlockStart = 1;
			this.historicalCallData           = new Hashtable();
			this.historicalFaultData          = new Hashtable();
			this.historicalGeneralData        = new Hashtable();
			
			// Get the historical events for all three group types.
			try
			{
				// Clearing and the switch to historical mode happen under the lock, so a callback
				// in progress finishes first and later ones are ignored. The Action menu
				// (acknowledge, reset) is disabled here.
				lock(this)
				{
					// Clear all the dataSets before using again.
					ClearDataSet(dataCallEvents);
					ClearDataSet(dataFaultEvents);
					ClearDataSet(dataGeneralEvents);
					recentEvents = false;
					menuAction.Enabled = false;
				}
				this.Refresh();
			

				UpdateStatusBar(GET_HISTORICAL_EVENTS);

				viewFaultEvents.CaptionText = "";
				viewCallEvents.CaptionText  = "";
				viewGeneralEvents.CaptionText = "";

				// retrieve the data in a seperate thread, so that the GUI doesn't freeze
				getHistoricalEvents = new Thread(new ThreadStart(this.CountAndRetrieveHistoricalEvents));
				// The fetch runs on its own thread while the poll timer ticks on the UI thread.
				// ShowDialog blocks this method but keeps the message loop running, so the ticks
				// still arrive, and the tick closes the dialog once the worker ends.
				getHistoricalEvents.Start();
				timerGetHistoricalEvents.Start();
				progress = new ProgressWindow();
				progress.ShowDialog(this);
				
				// the thread stopped
				// thus stop the timer and close the progress window
				timerGetHistoricalEvents.Stop();
				// Reached when the dialog closes; the thread is aborted in case it is still
				// running, and the worker's ThreadAbortException catch absorbs that.
				getHistoricalEvents.Abort();
				getHistoricalEvents = null;
			}
			catch ( System.Net.Sockets.SocketException )
			{
				ServerNotOk();
			}
			catch ( System.Runtime.Remoting.RemotingException )
			{
				ServerNotOk();
			}
			catch ( Exception )
			{
				MessageBox.Show(this, String.Format("{0}", GetResourceString(GENERAL_SERVER_ERROR)), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			ClearStatusBar();
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Event handler for the historical events menu. Asks for a period and shows the events of that period.
		/// </summary>
		private void menuHistoricalEvents_Click(object sender, EventArgs e)
		{
			DateSelectionWindow dateSelection = new DateSelectionWindow();
			// Preloads the dialog with the last period only when one has been chosen before.
			if ( historicalStartDate!=DateTime.MinValue && historicalEndDate!=DateTime.MinValue )
			{
				dateSelection.StartDate		= historicalStartDate;
				dateSelection.EndDate		= historicalEndDate;
			}

			DialogResult result = dateSelection.ShowDialog(this);
			// The date dialog confirms with DialogResult.Yes, not OK.
			if ( result == DialogResult.Yes )
			{
				this.Refresh();
				if ( server != null )
				{
					try
					{
						// Live row notifications are unsubscribed before historical data is
						// loaded; menuRecentEvents_Click subscribes again.
						server.EventChanged -= new MultiEventChangedEventHandler(eventRepeater.EventChangedEventHandler);
					}
					catch ( System.Net.Sockets.SocketException )
					{
						ServerNotOk();
					}
					catch ( System.Runtime.Remoting.RemotingException )
					{
						ServerNotOk();
					}
					catch ( Exception )
					{
						MessageBox.Show(this, String.Format("{0}", GetResourceString(GENERAL_SERVER_ERROR)), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				}

				DateTime startDate = dateSelection.StartDate;
				DateTime endDate = dateSelection.EndDate;
				// A reversed range is swapped, so that for example 12:00 to 08:00 is queried as
				// 08:00 to 12:00.
				if ( startDate > endDate )
				{
					DateTime earlierDate = endDate;
					endDate = startDate;
					startDate = earlierDate;
				}
				historicalStartDate = startDate;
				historicalEndDate   = endDate;
				
				historicalEventsRefresh();

				mainPage_SelectedIndexChanged(null, null);
			}
			//Version 5.20import fix. By calling the GC the missing memory issue has been solved.
			GC.Collect();
		}

		/// <summary>
		/// Event handler for the recent events menu item.
		/// </summary>
		private void menuRecentEvents_Click(object sender, EventArgs e)
		{
			this.Refresh();
			Cursor = Cursors.WaitCursor;
			UpdateStatusBar(GET_RECENT_EVENTS);

			string viewingRecentEvents = GetResourceString(VIEWING_RECENT_EVENTS);
			viewFaultEvents.CaptionText = viewingRecentEvents;
			viewCallEvents.CaptionText = viewingRecentEvents;
			viewGeneralEvents.CaptionText = viewingRecentEvents;

			// Back to live mode, with acknowledge and reset available again.
			recentEvents = true;
			menuAction.Enabled = true;

			try
			{
				if ( server != null )
				{
					// Removing before adding keeps repeated clicks from leaving two subscriptions,
					// since a new delegate for the same method and target equals the old one.
					server.EventChanged -= new MultiEventChangedEventHandler(eventRepeater.EventChangedEventHandler);
					server.EventChanged += new MultiEventChangedEventHandler(eventRepeater.EventChangedEventHandler);
				}

				GetRecentEventsFromServer();
			}
			catch ( System.Net.Sockets.SocketException )
			{
				ServerNotOk();
			}
			catch ( System.Runtime.Remoting.RemotingException )
			{
				ServerNotOk();
			}
			catch ( Exception )
			{
				MessageBox.Show(this, String.Format("{0}", GetResourceString(GENERAL_SERVER_ERROR)), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}

			ClearStatusBar();
			Cursor = Cursors.Default;
			mainPage_SelectedIndexChanged(null, null);
			//Version 5.20import fix. By calling the GC the missing memory issue has been solved.
			GC.Collect();
		}

		private void GetRecentEventsFromServer()
		{
			int numberOfEvents;
			string[] systemNames;

			lock ( this )
			{
				// Old DataSets are cleared and then replaced by the ones the server returns
				// through the out parameters, all under the lock so a callback cannot merge into a
				// half-replaced set.
				numberOfEvents = 0;

				// Clear all the dataSets before using again.
				ClearDataSet(dataCallEvents);
				ClearDataSet(dataFaultEvents);
				ClearDataSet(dataGeneralEvents);
				this.Refresh();
			
				// Get the recent events from the server.		
				server.GetRecentEvents(out dataGeneralEvents, out dataCallEvents, out dataFaultEvents, out numberOfEvents);
				// numberOfEvents is per system; multiplying by the number of systems in the System
				// menu gives the total that UpdateRow later splits again.
				systemNames = ConfiguredSystems;
				maxNumberRecentEvents = numberOfEvents * systemNames.Length;

				// Key column ordinals are recorded only the first time per group, from the first
				// DataSet received.
				SetPrimaryKeyIndices(EventGroup.Call, dataCallEvents.Tables[0].PrimaryKey);
				SetPrimaryKeyIndices(EventGroup.Fault, dataFaultEvents.Tables[0].PrimaryKey);
				SetPrimaryKeyIndices(EventGroup.General, dataGeneralEvents.Tables[0].PrimaryKey);

				// Insert the data into the view
				SetTableStyles(viewGeneralEvents,dataGeneralEvents,EventGroup.General);
				// Each new DataSet's default view gets its own ListChanged handler, so that rows
				// added later are selected in the grid.
				dataGeneralEvents.Tables[0].DefaultView.ListChanged += new ListChangedEventHandler(GeneralDefaultView_ListChanged);
			
				SetTableStyles(viewCallEvents,dataCallEvents,EventGroup.Call);
				dataCallEvents.Tables[0].DefaultView.ListChanged += new ListChangedEventHandler(CallDefaultView_ListChanged);

				SetTableStyles(viewFaultEvents,dataFaultEvents,EventGroup.Fault);
				dataFaultEvents.Tables[0].DefaultView.ListChanged += new ListChangedEventHandler(FaultDefaultView_ListChanged);

				// Applies the System menu selection as a row filter and refreshes the status bar.
				UpdateSelectedSystemsRecentEvents();
			}
			
		}

		private ArrayList GetCurrentStatus()
		{
			// Works on a copy, so that adding the OK or no-contact line does not change the stored
			// status list.
			var currentStatus=new ArrayList(status);

			if ( serverOk )
			{
				if ( currentStatus.Count == 0 )
				{
					currentStatus.Add(resourceManager.GetString(LOGGING_SERVER_VIEWER_OK));
				}
			}
			else
			{
				currentStatus.Add(resourceManager.GetString(NO_CONTACT_WITH_LOGGING_SERVER));
			}
			
			return currentStatus;
		}

		/// <summary>
		/// Event handler system status.
		/// </summary>
		private void loggingStatus_Click(object sender, EventArgs e)
		{
			// logStatus is set only while the modal dialog is open, so live updates reach it and
			// stop once it is disposed.
			logStatus = new LoggingStatusWindow();

			ArrayList currentStatus = GetCurrentStatus();
			logStatus.SetLoggingStatus(currentStatus);

			logStatus.ShowDialog(this);
			
			logStatus.Dispose();
			logStatus = null;
		}

		/// <summary>
		/// Handles the menu click event 'Print'.
		/// </summary>
		private void menuPrint_Click(object sender, EventArgs e)
		{
			// The grid on the visible tab; the print range can be "selection" only when that grid
			// has selected rows.
			EventGrid viewGrid = null;
			if ( mainPage.SelectedTab.Name == faultEventsPage.Name )
			{
				viewGrid = viewFaultEvents;
			}
			else if ( mainPage.SelectedTab.Name == generalEventsPage.Name )
			{
				viewGrid = viewGeneralEvents;
			}
			else if ( mainPage.SelectedTab.Name == callEventsPage.Name )
			{
				viewGrid = viewCallEvents;
			}

			printDialog.AllowSelection = viewGrid.HasRowsSelected;
			DialogResult result = printDialog.ShowDialog(this);
			if ( result == DialogResult.OK )
			{
				// Start a new print page
				printerYPosition = 0;
				// Print raises PrintPage once per page until HasMorePages is false.
				printDocument.Print();
			}
		}

		private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
		{
			// Mono's printer graphics measures and clips text in points, whatever the page unit:
			// in points measuring, clipping and drawing agree. The page bounds are in 1/100 inch.
			e.Graphics.PageUnit = GraphicsUnit.Point;
			// Page bounds come in hundredths of an inch and 72 points make an inch, hence the
			// factor 0.72: a width of 850 becomes 612 points.
			PrinterHelper printerHelper = new PrinterHelper(e.Graphics, TOP_MARGIN, printerYPosition, new RectangleF(0, 0, e.PageBounds.Width * 0.72F, e.PageBounds.Height * 0.72F));
			Font rowFont    = new Font("Arial", 8, FontStyle.Bold | FontStyle.Italic);
			Font headerFont = new Font("Arial", 8, FontStyle.Regular);
			DataGrid viewGrid = null;
			string eventGroupName  = "";
			if ( mainPage.SelectedTab.Name == faultEventsPage.Name )
			{
				viewGrid = viewFaultEvents;
				eventGroupName = faultEventsPage.Text;
			}
			else if ( mainPage.SelectedTab.Name == generalEventsPage.Name )
			{
				viewGrid = viewGeneralEvents;
				eventGroupName = generalEventsPage.Text;
			}
			else if ( mainPage.SelectedTab.Name == callEventsPage.Name )
			{
				viewGrid = viewCallEvents;
				eventGroupName = callEventsPage.Text;
			}

			Font pageNumberFont = new Font("Arial", 12, FontStyle.Italic);
			printerHelper.PrintPageNumber(currentPrintPage, pageNumberFont);
			pageNumberFont.Dispose();
			// Only page 1 carries the product and group title and the grid caption, and works out
			// how many pages the grid needs for the chosen print range.
			if ( currentPrintPage == 1 )
			{
				Font headerPrintFont = new Font("Arial", 18, FontStyle.Bold);
				float[] widthPercentage1 = {1.0F};
				string  header1 = String.Format("{0} - {1}", Application.ProductName, eventGroupName);
				printerHelper.DrawStringToPrinter(header1, headerPrintFont, 0, widthPercentage1, true);
				headerPrintFont.Dispose();
				printerHelper.IncrementYPosition(20);

				headerPrintFont = new Font("Arial", 12, FontStyle.Regular);
				float[] widthPercentage2 = {1.0F};
				printerHelper.DrawStringArrayToPrinter(new string[] {viewGrid.CaptionText}, headerPrintFont, widthPercentage2, true);
				headerPrintFont.Dispose();
				printerHelper.IncrementYPosition(20);
				printerYPosition = printerHelper.YPosition;

				if ( viewGrid.TableStyles.Count != 0 )
				{
					numberOfPagesToPrint = printerHelper.CalculateGridRequiredPages(viewGrid, headerFont, rowFont, viewGrid.TableStyles[0], printDocument.PrinterSettings.PrintRange);
				}
				else
				{
					numberOfPagesToPrint = 1;
				}
			}
			if ( viewGrid.DataSource != null )
			{
				DataView tableView = (DataView) viewGrid.DataSource;
				// The table style is looked up by the table name of the grid's current view.
				printerHelper.DrawGridToPrinter(viewGrid, headerFont, rowFont, viewGrid.TableStyles[tableView.Table.TableName], currentPrintPage, printDocument.PrinterSettings.PrintRange);
			}
			headerFont.Dispose();
			rowFont.Dispose();

			// After the last page the counter goes back to 1 and HasMorePages is cleared;
			// otherwise another PrintPage follows.
			currentPrintPage++;

			if ( currentPrintPage > numberOfPagesToPrint )
			{
				e.HasMorePages   = false;
				currentPrintPage = 1;
			}
			else
			{
				e.HasMorePages = true;
			}
		}

		/// <summary>
		/// Handles the menu click event 'Export'.
		/// </summary>
		private void menuExport_Click(object sender, EventArgs e)
		{
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.Filter = "csv files (*.csv)|*.csv|All files (*.*)|*.*";
			saveFileDialog.RestoreDirectory = true;

			if(saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				try
				{
					Stream exportFile;
					// OpenFile opens the file the user picked.
					if((exportFile = saveFileDialog.OpenFile()) != null)
					{
						StreamWriter      streamWriter  = new StreamWriter(exportFile);
						DataView          dataView      = null;
						EventGroup        dataViewGroup = EventGroup.Fault;
						string            mainPageText  = mainPage.SelectedTab.Text;
						// The tab is matched by its Text. When neither the fault nor the general
						// tab matches, or its data is null, the call events are exported.
						if ( mainPageText.Equals(faultEventsPage.Text) && dataFaultEvents != null )
						{
							dataView      = dataFaultEvents.Tables[0].DefaultView;
							dataViewGroup = EventGroup.Fault;
						}
						else if ( mainPageText.Equals(generalEventsPage.Text) && dataGeneralEvents != null )
						{
							dataView      = dataGeneralEvents.Tables[0].DefaultView;
							dataViewGroup = EventGroup.General;
						}
						else if ( dataCallEvents != null )
						{
							dataView      = dataCallEvents.Tables[0].DefaultView;
							dataViewGroup = EventGroup.Call;
						}
						if ( dataView != null )
						{
							// Rows come from the DefaultView, so the export follows the current
							// system filter and sort order.
							foreach ( DataRowView row in dataView )
							{
								StringBuilder sb = new StringBuilder("");
								bool seperatorNeeded = false;
								for ( int colIndex = 0; colIndex < dataView.Table.Columns.Count; colIndex++ )
								{
									// Only columns with a non-zero width percentage are written,
									// matching the columns that are visible.
									if ( columns[(int) dataViewGroup, colIndex].widthPercentage != 0 )
									{
										if ( seperatorNeeded )
										{
											// Use the list seperator that belongs to the current culture.
											string seperator = Thread.CurrentThread.CurrentCulture.TextInfo.ListSeparator;
											// The separator is the current culture's list
											// separator, which is ";" in many cultures that use a
											// comma as decimal sign.
											sb.Append(seperator);
										}
										// Every value is written in double quotes.
										sb.Append("\"" + row[colIndex].ToString() + "\"");
										seperatorNeeded = true;
									}
								}
								streamWriter.WriteLine(sb.ToString());
								streamWriter.Flush();
							}
						}

						streamWriter.Flush();
						streamWriter.Close();
					}
				}
				catch (IOException ex)
				{
					MessageBox.Show(this, String.Format(GetResourceString(EXPORT_FAILED), ex.Message), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
		}
		
		private void menuRefresh_Click(object sender, EventArgs e)
		{
			this.Refresh();

			// While disconnected, Refresh tries to reconnect; a socket or remoting failure simply
			// leaves the status not ok.
			if ( !serverOk )
			{
				try
				{
					ReInitializeServer();
				}
				catch ( System.Net.Sockets.SocketException )
				{
					//Just staying in status not ok is a valid reaction.
				}
				catch ( System.Runtime.Remoting.RemotingException )
				{
					//Just staying in status not ok is a valid reaction.
				}
				catch ( Exception )
				{
					MessageBox.Show(this, String.Format("{0}", GetResourceString(GENERAL_SERVER_ERROR)), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			else
			{
				if ( recentEvents )
				{
					// Recent mode reloads through the same handler as the Recent events menu.
					menuRecentEvents.PerformClick();
				}
				else
				{
					EventGroup group       = EventGroup.Fault;
					DataSet    dataSet     = null;
					int        eventsBlock = 0;
					Hashtable  hashTable   = null; 
					if ( mainPage.SelectedTab.Name == faultEventsPage.Name )
					{
						group       = EventGroup.Fault;
						dataSet     = dataFaultEvents;
						eventsBlock = historicalFaultEventsBlock;
						hashTable   = historicalFaultData;
					}
					else if ( mainPage.SelectedTab.Name == callEventsPage.Name )
					{
						group       = EventGroup.Call;
						dataSet     = dataCallEvents;
						eventsBlock = historicalCallEventsBlock;
						hashTable   = historicalCallData;
					}
					else if ( mainPage.SelectedTab.Name == generalEventsPage.Name )
					{
						group       = EventGroup.General;
						dataSet     = dataGeneralEvents;
						eventsBlock = historicalGeneralEventsBlock;
						hashTable   = historicalGeneralData;
					}
					if ( dataSet != null )
					{
						// Clear all the dataSets before using again.
						lock ( this )
						{
							ClearDataSet(dataSet);
						}
						this.Refresh();

						startDate = historicalStartDate;
						endDate   = historicalEndDate;
						// Historical mode reloads only the visible tab's current block, from that
						// block's stored start time to the end of the period; block 1 without a
						// summary starts at the period start.
						HistoryData hData = (HistoryData) hashTable[eventsBlock.ToString()];
						if ( hData != null )
						{
							startDate = hData.startDate;
						}
						GetCurrentBlock(group);
					}
				}
			}
		}

		private void menuAcknowledge_Click(object sender, EventArgs e)
		{
			// Shows the logon dialog first when needed; acknowledging only goes ahead when the
			// logon succeeded.
			if ( !loggedOn )
			{
				LogOn();
			}
			if ( loggedOn )
			{
				try
				{
					int result = server.AcknowledgeAllFaultEvents();
					// A non-zero result from the server means the acknowledge failed.
					if ( result != 0 )
					{
						MessageBox.Show(this, GetResourceString(ACKNOWLEDGE_FAILED), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				}
				catch ( System.Net.Sockets.SocketException )
				{
					ServerNotOk();
				}
				catch ( System.Runtime.Remoting.RemotingException )
				{
					ServerNotOk();
				}
				catch ( Exception )
				{
					MessageBox.Show(this, String.Format("{0}", GetResourceString(GENERAL_SERVER_ERROR)), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
		}

		private void menuReset_Click(object sender, EventArgs e)
		{
			if ( !loggedOn )
			{
				LogOn();
			}
			if ( loggedOn )
			{
				try
				{
					// A non-zero result from the server means the reset failed.
					int result = server.ResetAllFaultEvents();
					if ( result != 0 )
					{
						MessageBox.Show(this, GetResourceString(RESET_FAILED), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				}
				catch ( System.Net.Sockets.SocketException )
				{
					ServerNotOk();
				}
				catch ( System.Runtime.Remoting.RemotingException )
				{
					ServerNotOk();
				}
				catch ( Exception )
				{
					MessageBox.Show(this, String.Format("{0}", GetResourceString(GENERAL_SERVER_ERROR)), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
		}

		private void menuLogOff_Click(object sender, EventArgs e)
		{
			LogOff();
		}
		
		#endregion //Event handlers

		#region Private implementation methods

		private string[] GetCheckedSystems
		{
			get
			{
				ArrayList selectedSystemNames = new ArrayList();
				// Only the checked system items are read, and the count excludes the separator and
				// All systems items at the end.
				for ( int menuIndex = 0; menuIndex < menuSystem.MenuItems.Count - 2; menuIndex ++ )
				{
					if ( menuSystem.MenuItems[menuIndex].Checked )
					{
						// Item texts are "&n name" or "n name", so everything after the first
						// space is the system name; "&2 Line A" gives "Line A".
						int nextSpace = menuSystem.MenuItems[menuIndex].Text.IndexOf(" ");
						if ( nextSpace >= 0 )
						{
							selectedSystemNames.Add(menuSystem.MenuItems[menuIndex].Text.Substring(nextSpace+1));
						}
						else
						{
							selectedSystemNames.Add(menuSystem.MenuItems[menuIndex].Text);
						}
					}
				}

				string[] selectedSystems = new string[selectedSystemNames.Count];
				selectedSystemNames.CopyTo(selectedSystems);
		
				return selectedSystems;
			}
		}

		///	<summary>
		///	Clears the specified dataset using DataSet.Clear().
		///	Also memory is freed using a disposal on the set. Finally a full garbage collect is triggered.
		/// </summary>
		///	<param name="dataSet">The dataset to clear.</param>
		private void ClearDataSet(DataSet dataSet)
		{
			// A null set is skipped, but the collection still runs.
			if ( dataSet != null )
			{
				dataSet.Clear();
				dataSet.Dispose();
			}

			GC.Collect();
		}
		
		private void NextBlock(DataSet dataSet, EventGroup group, ref int historicalEventsBlock, ref int currentHistoricalBlockStart, Hashtable historicalData)
		{
			// The lock keeps a callback from touching the set while it is being cleared.
			lock ( this )
			{	
				// Clear all the dataSets before using again.
				ClearDataSet(dataSet);
			}
			this.Refresh();

			// The next block starts one second after the last event time of the current one, and
			// its first record number moves on by the current block's count. For example, block 1
			// has 500 rows ending 10:15:30, so block 2 starts at 10:15:31 with record 501.
			startDate = historicalStartDate;
			endDate   = historicalEndDate;
			HistoryData hData = (HistoryData) historicalData[historicalEventsBlock.ToString()];
			if ( hData != null )
			{
				startDate = hData.endDate.AddSeconds(1);
				currentHistoricalBlockStart = currentHistoricalBlockStart + hData.nrEvents;
			}

			historicalEventsBlock = historicalEventsBlock + 1;
			
			GetCurrentBlock(group);
		}
		
		private void PreviousBlock(DataSet dataSet, EventGroup group, ref int historicalEventsBlock, ref int currentHistoricalBlockStart, Hashtable historicalData)
		{
			lock ( this )
			{	
				// Clear all the dataSets before using again.
				ClearDataSet(dataSet);
			}
			this.Refresh();

			startDate = historicalStartDate;
			endDate   = historicalEndDate;
			// The current block's summary is dropped, because moving forward again fetches it
			// anew.
			historicalData.Remove(historicalEventsBlock.ToString());
			historicalEventsBlock = historicalEventsBlock - 1;
			if ( historicalEventsBlock <= 1 )
			{
				historicalEventsBlock = 1;
				currentHistoricalBlockStart = 1;
			}
			else
			{
				// The previous block is fetched from its stored start time, and its row count is
				// taken off the record number. With 500-row blocks, going back from block 3
				// (record 1001) gives block 2 at record 501.
				HistoryData hData = (HistoryData) historicalData[historicalEventsBlock.ToString()];
				if ( hData != null )
				{
					startDate = hData.startDate;
					currentHistoricalBlockStart = currentHistoricalBlockStart - hData.nrEvents;
				}
			}

			GetCurrentBlock(group);
		}

		private void GetCurrentBlock(EventGroup group)
		{
			// Picks the entry point for the group; an unknown group fetches nothing.
			ThreadStart entryPoint = null;
			switch ( group )
			{
				case EventGroup.Call:
					entryPoint = new ThreadStart(this.CountAndRetrieveHistoricalCallEvents);
					break;
				case EventGroup.Fault:
					entryPoint = new ThreadStart(this.CountAndRetrieveHistoricalFaultEvents);
					break;
				case EventGroup.General:
					entryPoint = new ThreadStart(this.CountAndRetrieveHistoricalGeneralEvents);
					break;
			}

			if ( entryPoint != null )
			{
				// retrieve the data in a seperate thread, so that the GUI doesn't freeze
				getHistoricalEvents = new Thread(entryPoint);
				getHistoricalEvents.Start();
				timerGetHistoricalEvents.Start();
				progress = new ProgressWindow();
				progress.ShowDialog(this);
				
				// the thread stopped
				// thus stop the timer and close the progress window
				timerGetHistoricalEvents.Stop();
				getHistoricalEvents.Abort();
				getHistoricalEvents = null;
			}
		}

		private void GetHistoricalCallEvents()
		{
			if ( menuAllSystems.Checked )
			{
				// Runs on the worker thread and replaces the dataCallEvents field with the
				// server's DataSet for startDate..endDate.
				server.GetHistoricalEvents(EventGroup.Call, startDate, endDate, out dataCallEvents );
			}
			else
			{
				server.GetHistoricalEvents(EventGroup.Call, startDate, endDate, GetCheckedSystems, out dataCallEvents );
			}
			HistoryData hData = null;
			FillHistoricalData( out hData, dataCallEvents, EVENT_TIME_COLUMN );
			// Store Hashtable
			this.historicalCallData.Remove(historicalCallEventsBlock.ToString());
			// The old entry is removed first because Hashtable.Add throws on an existing key, and
			// refreshing a block stores its summary again.
			this.historicalCallData.Add(historicalCallEventsBlock.ToString(), hData);
		}
		
		private void GetHistoricalGeneralEvents()
		{
			if ( menuAllSystems.Checked )
			{
				// Same as the call fetch, for general events.
				server.GetHistoricalEvents(EventGroup.General, startDate, endDate, out dataGeneralEvents );
			}
			else
			{
				server.GetHistoricalEvents(EventGroup.General, startDate, endDate, GetCheckedSystems, out dataGeneralEvents );
			}
			HistoryData hData = null;
			FillHistoricalData( out hData, dataGeneralEvents, EVENT_TIME_COLUMN );
			// Store Hashtable
			this.historicalGeneralData.Remove(historicalGeneralEventsBlock.ToString());
			this.historicalGeneralData.Add(historicalGeneralEventsBlock.ToString(), hData);
		}
		
		private void GetHistoricalFaultEvents()
		{
			if ( menuAllSystems.Checked )
			{
				// Same as the call fetch, but the fault table keeps its event time in a different
				// column.
				server.GetHistoricalEvents(EventGroup.Fault, startDate, endDate, out dataFaultEvents );
			}
			else
			{
				server.GetHistoricalEvents(EventGroup.Fault, startDate, endDate, GetCheckedSystems, out dataFaultEvents );
			}
			HistoryData hData = null;
			FillHistoricalData( out hData, dataFaultEvents, FAULT_EVENT_TIME_COLUMN );
			// Store Hashtable
			this.historicalFaultData.Remove(historicalFaultEventsBlock.ToString());
			this.historicalFaultData.Add(historicalFaultEventsBlock.ToString(), hData);
		}

		private void GetHistoricalEvents()
		{
			// The first block of every group starts at the beginning of the chosen period.
			startDate = historicalStartDate;
			endDate   = historicalEndDate;

			GetHistoricalCallEvents();			
			
			GetHistoricalFaultEvents();
			
			GetHistoricalGeneralEvents();
		}

		private void FillHistoricalData(out HistoryData hData, DataSet dSet, int column)
		{
			hData=new HistoryData();
			// The first row's time is taken as the block start and the last row's as its end. An
			// empty block records now/now with 0 rows, and 0 rows disables the next button.
			if ( dSet.Tables[0].Rows.Count > 0 )
			{
				DataRow lastRow = dSet.Tables[0].Rows[dSet.Tables[0].Rows.Count - 1];
				DataRow firstRow = dSet.Tables[0].Rows[0];
				DateTime blockEnd   = (DateTime)lastRow.ItemArray[column];
				DateTime blockStart = (DateTime)firstRow.ItemArray[column];
				hData.startDate = blockStart;
				hData.endDate   = blockEnd;
				hData.nrEvents  = dSet.Tables[0].Rows.Count;
			}
			else
			{
				hData.startDate = DateTime.Now;
				hData.endDate   = DateTime.Now;
				hData.nrEvents  = 0;
			}
		}
		
		private void UpdateStatusBar(string status)
		{
			// status is a resource name; the panel shows its localized text.
			this.positionPanel.Text = resourceManager.GetString(status);
		}

		private void ClearStatusBar()
		{
			this.positionPanel.Text = "";
		}

		private bool IsEventActive(EventGroup group, DataRow row)
		{
			// Only fault rows can be active: a fault row whose status differs from the localized
			// reset text counts as active, and every other row may be removed.
			bool active = false;
			if ( group == EventGroup.Fault )
			{
				string faultEventStatus = (string) row[FAULT_EVENT_STATUS_COLUMN];
				if (faultEventStatus!= GetResourceString(STATUS_RESET))
				{
					active = true;
				}
			}
			return active;
		}

		private void UpdateRow(EventGrid grid, DataSet dataSet, EventGroup group, object[] items)
		{
			if ( dataSet != null )
			{
				// search the dataset-1 for the row and update it if found
				object[] keyValues = GetPrimaryKeyValues(group, items);
				// Rows.Find uses the table's primary key; an existing row is overwritten in place,
				// and a new row may first push out old rows.
				DataRow row = dataSet.Tables[0].Rows.Find(keyValues);
				if ( row != null )
				{
					// row found, so update it
					row.ItemArray = items;
				}
				else
				{
					// not found so add it
					int maxNumberOfEvents = 0;
					// The per-system limit is the stored total divided by the number of configured
					// systems; with no systems it stays 0.
					string[] systemNames = ConfiguredSystems;
					if ( systemNames.Length != 0 )
					{
						maxNumberOfEvents = maxNumberRecentEvents / systemNames.Length;
					}
					// A view of the incoming row's system only, oldest event first; single quotes
					// in the system name are doubled for the filter expression.
					DataView view = new DataView(dataSet.Tables[0], String.Format("[{0}] = '{1}'", SYSTEM_NAME, Convert.ToString(items[0]).Replace("'", "''")), String.Format("[{0}]", EVENT_TIME), DataViewRowState.Added | DataViewRowState.CurrentRows | DataViewRowState.ModifiedCurrent);
					int count = 0;
					// One row more than the overflow is removed, to make room for the new one:
					// with a limit of 100 and 100 rows present this is 0, so the loop runs once,
					// leaving 99 before the add. A negative value skips the loop.
					int toBeRemovedRows = view.Count - maxNumberOfEvents;
					for ( int i=0; i<=toBeRemovedRows; i++ )
					{
						// Try to find a status reset row.
						bool rowRemoved = false;
						// Scans forward past active fault rows. A removal shrinks the view, so
						// count then points at the next row without being increased.
						do
						{
							if ( count < view.Count )
							{
								DataRow removeRow = view[count].Row;
								// if event is 'reset' in case of a fault event, remove the row. other just delete.
								if ( !IsEventActive(group, removeRow) )
								{
									dataSet.Tables[0].Rows.Remove(removeRow);
									rowRemoved = true;
								}
								else
								{
									count = count + 1;
								}
							}
							else
							{
								// If no status reset row is found, end the for loop !
								i = toBeRemovedRows;
								// No removable row is left: the for loop is ended and the row is
								// still added, above the limit.
								break;
							}
						}
						while ( !rowRemoved );
					}
					// New row appended; the view's ListChanged handler then selects it in the
					// grid.
					dataSet.Tables[0].Rows.Add(items);
				}
			}
		}

		private void GeneralDefaultView_ListChanged(object sender, ListChangedEventArgs e)
		{
			if ( ListChangedType.ItemAdded == e.ListChangedType )
			{
				// e.NewIndex is the row's position in the sorted view, which is what the grid
				// shows.
				viewGeneralEvents.SelectRow(e.NewIndex, true);
			}
		}

		private void CallDefaultView_ListChanged(object sender, ListChangedEventArgs e)
		{
			if ( ListChangedType.ItemAdded == e.ListChangedType )
			{
				viewCallEvents.SelectRow(e.NewIndex, true);
			}
		}
		
		private void FaultDefaultView_ListChanged(object sender, ListChangedEventArgs e)
		{
			if ( ListChangedType.ItemAdded == e.ListChangedType )
			{
				viewFaultEvents.SelectRow(e.NewIndex, true);
			}
		}

		private void mainPage_SelectedIndexChanged(object sender, EventArgs e)
		{
			// get the needed things first
			EventGrid viewGrid         = null;
			Hashtable historicalData   = null;
			int       countHistorical  = 0;
			int       currentStart     = 0;
			int       eventsBlock      = 0;
			// Collects the visible tab's grid and block state; the rest of the method only reads
			// these copies.
			if ( mainPage.SelectedTab.Name == faultEventsPage.Name )
			{
				viewGrid         = viewFaultEvents;
				historicalData   = historicalFaultData;
				countHistorical  = countHistoricalFaultEvents;
				currentStart     = currentHistoricalFaultBlockStart;
				eventsBlock      = historicalFaultEventsBlock;
			}
			else if ( mainPage.SelectedTab.Name == callEventsPage.Name )
			{
				viewGrid         = viewCallEvents;
				historicalData   = historicalCallData;
				countHistorical  = countHistoricalCallEvents;
				currentStart     = currentHistoricalCallBlockStart;
				eventsBlock      = historicalCallEventsBlock;
			}
			else if ( mainPage.SelectedTab.Name == generalEventsPage.Name )
			{
				viewGrid         = viewGeneralEvents;
				historicalData   = historicalGeneralData;
				countHistorical  = countHistoricalGeneralEvents;
				currentStart     = currentHistoricalGeneralBlockStart;
				eventsBlock      = historicalGeneralEventsBlock;
			}

			// now update the status bar and buttons
			if ( viewGrid != null )
			{
				viewGrid.Focus();
				if (recentEvents)
				{
					// There are no blocks in recent mode; the panel shows how many rows the
					// filtered view holds.
					this.previousBlockButton.Enabled = false;
					this.nextBlockButton.Enabled     = false;
					int countEvents = 0;
					if (viewGrid.DataSource != null)
					{
						countEvents = ((DataView) viewGrid.DataSource).Table.DefaultView.Count;
					}
					recordsPanel.Text   = "";
					blockPanel.Text     = String.Format(GetResourceString(RECENT_EVENTS), countEvents);
				}
				else
				{
					HistoryData hData = (HistoryData) historicalData[eventsBlock.ToString()];
					int nrOfRecords   = 0;
					if ( hData != null )
					{
						nrOfRecords   = hData.nrEvents;
						if ((nrOfRecords + currentStart - 1) >= countHistorical)
						{
							// When the shown block reaches past the server's count, for example
							// after new events arrived, the count grows to the block end: start
							// 501 with 500 rows against a count of 990 gives 1000.
							countHistorical = currentStart + nrOfRecords - 1;
						}
					}
					recordsPanel.Text   = String.Format(GetResourceString(NROF_HISTORICAL_EVENTS), countHistorical);
					if ( nrOfRecords == 0 )
					{
						blockPanel.Text     = "";
					}
					else
					{
						blockPanel.Text     = String.Format(GetResourceString(HISTORICAL_BLOCK_VIEW), currentStart, nrOfRecords + currentStart - 1);
					}

					// previous button
					if ( eventsBlock <= 1 )
					{
						// Block 1 has nothing before it.
						this.previousBlockButton.Enabled = false;
					}
					else
					{
						this.previousBlockButton.Enabled = true;
					}
					// next button
					if ( nrOfRecords < historicalBlockSize || (nrOfRecords + currentStart - 1) >= countHistorical)
					{
						// A block shorter than the server's block size, or one that reaches the
						// last counted record, is the final one.
						this.nextBlockButton.Enabled = false;
					}
					else
					{
						this.nextBlockButton.Enabled = true;
					}
				}
				if ( viewGrid.CurrentRowIndex >= 0 )
				{
					// Shown 1-based, so grid row 0 appears as event 1.
					actionPanel.Text    = String.Format(GetResourceString(SELECTED_EVENT), viewGrid.CurrentRowIndex + 1);
				}
				else
				{
					actionPanel.Text    = "";
				}
			}
		}

		private void nextBlock_Click(object sender, EventArgs e)
		{
			// Only the visible tab's group moves to its next block; the others keep theirs.
			Cursor = Cursors.WaitCursor;
			UpdateStatusBar(GET_HISTORICAL_EVENTS);
			try
			{
				if ( mainPage.SelectedTab.Name == faultEventsPage.Name )
				{
					NextBlock(dataFaultEvents, EventGroup.Fault, ref historicalFaultEventsBlock, ref currentHistoricalFaultBlockStart, historicalFaultData);
				}
				else if ( mainPage.SelectedTab.Name == callEventsPage.Name )
				{
					NextBlock(dataCallEvents, EventGroup.Call, ref historicalCallEventsBlock, ref currentHistoricalCallBlockStart, historicalCallData);
				}
				else if ( mainPage.SelectedTab.Name == generalEventsPage.Name )
				{
					NextBlock(dataGeneralEvents, EventGroup.General, ref historicalGeneralEventsBlock, ref currentHistoricalGeneralBlockStart, historicalGeneralData);
				}
			}
			catch ( System.Net.Sockets.SocketException )
			{
				ServerNotOk();
			}
			catch ( System.Runtime.Remoting.RemotingException )
			{
				ServerNotOk();
			}
			catch ( Exception )
			{
				MessageBox.Show(this, String.Format("{0}", GetResourceString(GENERAL_SERVER_ERROR)), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			GC.Collect();
			ClearStatusBar();
			Cursor = Cursors.Default;
			mainPage_SelectedIndexChanged(null, null);

		}

		private void previousBlock_Click(object sender, EventArgs e)
		{
			// Only the visible tab's group moves back; the status bar and buttons are recomputed
			// afterwards.
			Cursor = Cursors.WaitCursor;
			UpdateStatusBar(GET_HISTORICAL_EVENTS);
			try
			{
				if ( mainPage.SelectedTab.Name == faultEventsPage.Name )
				{
					PreviousBlock(dataFaultEvents, EventGroup.Fault, ref historicalFaultEventsBlock, ref currentHistoricalFaultBlockStart, historicalFaultData);
				}
				else if ( mainPage.SelectedTab.Name == callEventsPage.Name )
				{
					PreviousBlock(dataCallEvents, EventGroup.Call, ref historicalCallEventsBlock, ref currentHistoricalCallBlockStart, historicalCallData);
				}
				else if ( mainPage.SelectedTab.Name == generalEventsPage.Name )
				{
					PreviousBlock(dataGeneralEvents, EventGroup.General, ref historicalGeneralEventsBlock, ref currentHistoricalGeneralBlockStart, historicalGeneralData);
				}
			}
			catch ( System.Net.Sockets.SocketException )
			{
				ServerNotOk();
			}
			catch ( System.Runtime.Remoting.RemotingException )
			{
				ServerNotOk();
			}
			catch ( Exception )
			{
				MessageBox.Show(this, String.Format("{0}", GetResourceString(GENERAL_SERVER_ERROR)), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			GC.Collect();
			ClearStatusBar();
			Cursor = Cursors.Default;
			mainPage_SelectedIndexChanged(null, null);
		}

		private void SetPrimaryKeyIndices(EventGroup group, DataColumn[] primary)
		{
			// Filled only once per group, so every later DataSet for that group has to keep the
			// same key columns at the same ordinals.
			if ( ( primary != null ) && (primaryKeys[(int)group] == null ) )
			{
				primaryKeys[(int)group] = new int[primary.Length];
				for ( int i = 0; i < primary.Length; i++ )
				{
					primaryKeys[(int)group][i] = primary[i].Ordinal;
				}
			}
		}
	
		private object[] GetPrimaryKeyValues(EventGroup group, object[] items)
		{
			// Picks the key values out of the incoming item array by the recorded column ordinals,
			// in key order.
			int numberOfElements = primaryKeys[(int)group].Length;
			object[] values = new object[numberOfElements];
			for ( int i = 0; i < numberOfElements; i++ )
			{
				values[i] = items[primaryKeys[(int)group][i]];
			}

			return values;
		}

		private void UpdateSelectedSystemsRecentEvents()
		{
			// Does nothing until all three DataSets exist.
			if ( dataCallEvents != null && dataFaultEvents != null && dataGeneralEvents != null )
			{
				if ( menuAllSystems.Checked )
				{
					dataCallEvents.Tables[0].DefaultView.RowFilter    = "";
					dataFaultEvents.Tables[0].DefaultView.RowFilter   = "";
					dataGeneralEvents.Tables[0].DefaultView.RowFilter = "";
				}
				else
				{
					// Builds one OR expression over the checked systems, such as "[System Name] =
					// 'A' OR [System Name] = 'B'", with quotes in names doubled.
					StringBuilder sb = new StringBuilder("");
					foreach ( string systemName in GetCheckedSystems )
					{
						if ( sb.Length > 0 )
						{
							sb.Append(" OR ");
						}
						sb.Append(String.Format("[{0}] = '{1}'", SYSTEM_NAME, systemName.Replace("'", "''")));
					}
					// With nothing checked, the filter matches only rows whose system name is
					// empty.
					if ( GetCheckedSystems.Length == 0 )
					{
						sb.Append(String.Format("[{0}] = ''", SYSTEM_NAME));
					}
					// The same filter goes on all three views, so every tab follows the System
					// menu.
					dataCallEvents.Tables[0].DefaultView.RowFilter    = sb.ToString();
					dataFaultEvents.Tables[0].DefaultView.RowFilter   = sb.ToString();
					dataGeneralEvents.Tables[0].DefaultView.RowFilter = sb.ToString();

				}
				mainPage_SelectedIndexChanged(null, null);
			}
		}

		private string[] ConfiguredSystems
		{
			get
			{
				// Lists every system item, checked or not, stripping the number prefix the same
				// way as GetCheckedSystems.
				ArrayList configuredSystemNames = new ArrayList();
				for ( int menuIndex = 0; menuIndex < menuSystem.MenuItems.Count - 2; menuIndex ++ )
				{
					int nextSpace = menuSystem.MenuItems[menuIndex].Text.IndexOf(" ");
					if ( nextSpace >= 0 )
					{
						configuredSystemNames.Add(menuSystem.MenuItems[menuIndex].Text.Substring(nextSpace+1));
					}
					else
					{
						configuredSystemNames.Add(menuSystem.MenuItems[menuIndex].Text);
					}
				}
				string[] configuredSystems = new string[configuredSystemNames.Count];
				configuredSystemNames.CopyTo(configuredSystems);
		
				return configuredSystems;
			}
		}

		private void MainWindow_Closing(object sender, CancelEventArgs e)
		{
			// Saves the system checks, each grid's column widths (for grids that have a style) and
			// the window size and position.
			PersistentSettings persistentSettings = PersistentSettings.getInstance();
			
			// Get the system status of check marks.
			persistentSettings.SetSystemMenuValues(menuSystem.MenuItems);
			if ( viewCallEvents.TableStyles.Count > 0 )
			{
				persistentSettings.SetGridColumnValues(EventGroup.Call, viewCallEvents.TableStyles[0].GridColumnStyles);
			}
			if ( viewFaultEvents.TableStyles.Count > 0 )
			{
				persistentSettings.SetGridColumnValues(EventGroup.Fault, viewFaultEvents.TableStyles[0].GridColumnStyles);
			}
			if ( viewGeneralEvents.TableStyles.Count > 0 )
			{
				persistentSettings.SetGridColumnValues(EventGroup.General, viewGeneralEvents.TableStyles[0].GridColumnStyles);
			}

			// Save the current location and dimension of the window into the persistent storage.
			persistentSettings.WindowSize     = this.Size;
			persistentSettings.WindowLocation = this.Location;
		}

		private void timerGetHistoricalEvents_Tick(object sender, EventArgs e)
		{
			// Join(100) blocks the UI thread for up to a tenth of a second per tick while checking
			// whether the worker has ended; the bar advances one step per tick either way.
			this.Refresh();
			// wait a tenth of a second for historical events
			bool fetchFinished = getHistoricalEvents.Join(100);
			if ( progress != null )
			{
				progress.ProgressValue += 1;
			}
			if ( fetchFinished == true )
			{
				// Set the progress to its maximum value, stop the timer
				// and wait another 500mS before closing the progress window.
				if ( progress != null )
				{
					progress.ProgressValue = progress.ProgressMaximum;
				}

				// Grids are rebound only here, after the worker has finished writing the DataSet
				// fields.
				timerGetHistoricalEvents.Stop();
				string viewingHistoricalEvents = String.Format("{0} {1} - {2}", GetResourceString(VIEWING_HISTORICAL_EVENTS), historicalStartDate.ToString("G"), historicalEndDate.ToString("G"));
				this.viewFaultEvents.CaptionText = viewingHistoricalEvents;
				this.viewCallEvents.CaptionText  = viewingHistoricalEvents;
				this.viewGeneralEvents.CaptionText = viewingHistoricalEvents;

				// create tableStyles
				SetTableStyles(viewCallEvents,dataCallEvents,EventGroup.Call);
				// Binds each grid to its newly fetched DataSet.
				SetTableStyles(viewFaultEvents,dataFaultEvents,EventGroup.Fault);
				SetTableStyles(viewGeneralEvents,dataGeneralEvents,EventGroup.General);
				ClearStatusBar();
				Cursor = Cursors.Default;
				mainPage_SelectedIndexChanged(null, null);

				// Give the client time to digest this.
				Thread.Sleep(500);

				// Closing the dialog makes ShowDialog return in the method that started the fetch.
				if ( progress != null )
				{
					progress.Close();
				}
				Cursor = Cursors.Default;
			}
		}

		private void SetTableStyles(EventGrid grid, DataSet dataSet, EventGroup group)
		{
			if ( grid!= null && dataSet != null )
			{
				lock(grid)
				{
					// Styles are built only for a grid's first DataSet; later sets reuse them
					// because a style is matched to its table by MappingName.
					if ( grid.TableStyles.Count == 0 )
					{
						foreach ( DataTable table in dataSet.Tables )
						{
							// dont dispose of datagridtablestyle since it is used after the lock
							DataGridTableStyle newGridStyle = new DataGridTableStyle();
							// The style must carry the table name for the grid to use it.
							newGridStyle.MappingName          = table.TableName;
							newGridStyle.RowHeadersVisible    = false;
							newGridStyle.RowHeaderWidth       = ROW_HEADERS_WIDTH;

							// For each column
							for ( int columnIndex = 0; columnIndex < table.Columns.Count; columnIndex++ )
							{
								// Create a multi line column and add it to the table style.
								MultiLineColumn column = new MultiLineColumn();
								column.AutoAdjustHeight                             = true;
								column.HeaderText                                   = table.Columns[columnIndex].ColumnName;
								column.MappingName                                  = table.Columns[columnIndex].ColumnName;		
								// Date columns use the general date/time format and show nothing
								// for null.
								if ( table.Columns[columnIndex].DataType == typeof(DateTime) )
								{
									column.Format                                     = "G";
									column.NullText                                   = String.Empty;
								}
							
								// The column index must exist in the columns row for this group.
								column.MinimumColumnWidthForWrapping                = columns[(int) group, columnIndex].minimumColumnWidthForWrapping;
							
								newGridStyle.GridColumnStyles.Add(column);
							}
							newGridStyle.AllowSorting = false;
							grid.TableStyles.Add(newGridStyle);
							// Column widths come from the saved settings or from the percentages.
							SetColumnStyles(grid, table.TableName, dataSet, group);
						}

						// Set default sort
						dataSet.Tables[0].DefaultView.Sort = DEFAULT_SORT;
					}
					// A new DataSet keeps the sort of the view it replaces, so the user's ordering
					// survives a reload; a grid with no previous view gets DEFAULT_SORT.
					DataView oldView = (DataView) grid.DataSource;
					string activeSort = DEFAULT_SORT;
					if ( oldView != null )
					{
						activeSort = oldView.Sort;
					}
					dataSet.Tables[0].DefaultView.Sort = activeSort;
					// The grids are read-only; Mono's DataGrid starts editing the first cell of a view
					// that allows new rows when it gets the focus, and fails when the view is empty.
					dataSet.Tables[0].DefaultView.AllowNew = false;
					// The grid is bound to the DefaultView, which carries the system filter and
					// sort.
					grid.DataSource = dataSet.Tables[0].DefaultView;
				}
			}
		}

		private void SetColumnStyles(EventGrid grid, string tableName, DataSet dataSet, EventGroup group)
		{
			PersistentSettings persistentSettings = PersistentSettings.getInstance();
			// When saved widths cannot be applied, widths are computed from the percentages and
			// saved.
			if ( !persistentSettings.GetGridColumnValues(group, grid.TableStyles[tableName].GridColumnStyles) )
			{
				// Usable width is the grid width less both borders, the row headers if shown and
				// the vertical scrollbar if visible.
				int totalGridWidth  = grid.Width - 2 * GRID_BORDER_WIDTH;
				if ( grid.TableStyles[tableName].RowHeadersVisible )
				{
					totalGridWidth -= grid.TableStyles[tableName].RowHeaderWidth;
				}
				if ( grid.VertScrollBar.Visible )
				{
					totalGridWidth -= grid.VertScrollBar.Width;
				}
				int columnCount     = grid.TableStyles[tableName].GridColumnStyles.Count;
				for ( int i = 0; i < columnCount; i++ )
				{
					DataGridColumnStyle currentColumn = grid.TableStyles[tableName].GridColumnStyles[i];
					// Integer arithmetic rounds down: a usable width of 596 at 20% gives 119.
					currentColumn.Width               = totalGridWidth * columns[(int) group, i].widthPercentage / 100;
				}

				persistentSettings.SetGridColumnValues(group, grid.TableStyles[tableName].GridColumnStyles);
			}
		}
		
		/// <summary>
		/// Logs in the user at the server.
		/// </summary>
		private void LogOn()
		{
			LogOnWindow logOnWindow = new LogOnWindow();
			
			DialogResult result = logOnWindow.ShowDialog(this);
			// loggedOn is set only when the logon dialog returns OK.
			if ( result == DialogResult.OK )
			{
				loggedOn = true;
				menuLogOff.Enabled = loggedOn;
			}
		}
		
		/// <summary>
		/// Logs off the user from the server.
		/// </summary>
		private void LogOff()
		{
			loggedOn = false;
			menuLogOff.Enabled = loggedOn;
		}

		/// <summary>
		/// The tick switches the timer off first, so each enable of timerStart leads to one
		/// connection attempt.
		/// </summary>
		private void timerStart_Tick(object sender, EventArgs e)
		{
			// The timer will only get called once.
			timerStart.Enabled = false;

			// reset window
			Size     = PersistentSettings.getInstance().WindowSize;
			Location = PersistentSettings.getInstance().WindowLocation;

			// Initialize and connect, then start the keep alive thread.
			Initialize();
		}
		
		#endregion //Private implementation methods

		#region Server control methods
		
		private void Initialize()
		{
			// appRunning is set before the KeepAlive thread starts, which would otherwise leave
			// its loop at once.
			appRunning	= true;
			
			this.Cursor = Cursors.WaitCursor;
			UpdateStatusBar(CONNECTING_TO_SERVER);
			
			try
			{
				// Starts in live mode. InitializeSystemMenu ends with a refresh click, which loads
				// recent events when the connection is up.
				recentEvents			= true;
				menuAction.Enabled	= true;

				InitializeServer();

				InitializeSystemMenu();

				ServerOk();
			}
			catch
			{
				// No server or login. Throw away all history.
				lock ( this )
				{
					// On any failure the old data is dropped and the window shows the not-ok
					// state.
					ClearDataSet(dataCallEvents);
					ClearDataSet(dataFaultEvents);
					ClearDataSet(dataGeneralEvents);
				}

				ServerNotOk();
			}

			// Start the keep alive thread.
			if ( keepAlive==null )
			{
				// A KeepAlive thread is started only when none exists; once running it also
				// handles reconnecting.
				keepAlive			= new Thread(new ThreadStart(KeepAlive));
				keepAlive.Name		= "KeepAlive";
				keepAlive.Start();
			}

			ClearStatusBar();
			this.Cursor = Cursors.Default;
		}
	
		/// <summary>
		/// The keep alive thread.
		/// 
		/// While the connection is ok a keep alive message is sent to the server every second.
		/// While the connection is not ok the server connection is reinitialized about every minute.
		/// The thread ends when the application stops running.
		/// </summary>
		private void KeepAlive()
		{
			// Seconds spent while disconnected, counted towards the next reconnect attempt.
			int passedSeconds = 0;
			
			while ( appRunning )
			{
				try
				{	
					if ( serverOk )
					{
						// Remote call from this thread; a failure lands in the catches below and
						// marks the server not ok on the UI thread.
						server.KeepAlive();
							
						// send the keep alive message every second
						Thread.Sleep(1000);
					}
					else
					{
						Thread.Sleep(1000);
						
						// try to reinitialize the server every minute
						passedSeconds = passedSeconds + 1;
						// A reconnect is tried after 61 one-second sleeps, and counting then
						// starts again.
						if ( passedSeconds > 60 )
						{
							passedSeconds = 0;
							// Runs on the UI thread, because reconnecting rebuilds menus and
							// grids.
							getInstance().Invoke(new System.Windows.Forms.MethodInvoker(this.ReInitializeServer));
						}
					}
				}
				catch ( System.Net.Sockets.SocketException )
				{
					getInstance().Invoke(new System.Windows.Forms.MethodInvoker(this.ServerNotOk));
				}
				catch ( System.Runtime.Remoting.RemotingException )
				{
					getInstance().Invoke(new System.Windows.Forms.MethodInvoker(this.ServerNotOk));
				}
				// Mono's Invoke hands on the exception of ReInitializeServer wrapped.
				catch ( System.Reflection.TargetInvocationException exception ) when ( exception.InnerException is System.Net.Sockets.SocketException || exception.InnerException is System.Runtime.Remoting.RemotingException )
				{
					// Invoke hands exceptions from ReInitializeServer back wrapped in
					// TargetInvocationException; only the socket and remoting causes count as lost
					// contact.
					getInstance().Invoke(new System.Windows.Forms.MethodInvoker(this.ServerNotOk));
				}
				catch ( Exception )
				{
					MessageBox.Show(this, String.Format("{0}", GetResourceString(GENERAL_SERVER_ERROR)), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
		}

		private void ReInitializeServer()
		{
			// Reconnects and rebuilds the System menu, whose refresh click reloads the data.
			InitializeServer();
			
			InitializeSystemMenu();
		}

		private void InitializeServer()
		{
			this.Cursor = Cursors.WaitCursor;
			
			try
			{
				OptionsWindow optionsWindow = new OptionsWindow();

				string serverName = optionsWindow.ServerName;
				// A ServerName of "logger:9000" gives host "logger" and port 9000; without a colon
				// DEFAULT_PORT_NUMBER is used. A non-numeric port makes int.Parse throw, which
				// ends up in the catch below.
				int colonIndex = serverName.LastIndexOf(":");
				int actualPortNumber = DEFAULT_PORT_NUMBER;
				if (colonIndex >= 0)
				{
					actualPortNumber = int.Parse(serverName.Substring(colonIndex+1));
					serverName = serverName.Substring(0, colonIndex);
				}

				// Activates the remoting object at the given URL.
				factory = (ILoggingApplicationFactory) Activator.GetObject(typeof(ILoggingApplicationFactory), string.Format("tcp://{0}:{1}/LoggingApplicationFactory", serverName, actualPortNumber.ToString()));
				// The factory proxy creates the server object; every later call goes through it.
				server  = factory.Create();
				
				eventRepeater = new EventRepeater();
		
				// Add the event view event handler to be called when events are generated locally.
				eventRepeater.EventChangedLocally      += new MultiEventChangedEventHandler(eventRepeater_EventChanged);
				// The repeater raises local events that this window handles, while the server is
				// subscribed to the repeater's handlers. EventChanged is not subscribed here;
				// menuRecentEvents_Click does that.
				eventRepeater.StatusChangedLocally     += new StatusChangedEventHandler(eventRepeater_StatusChanged);
				eventRepeater.DatabaseContentChangedLocally     += new DatabaseContentChangedEventHandler(eventRepeater_DatabaseContentChanged);
				
				// Add the event handler to be called when events are generated in another executable.
				server.StatusChanged += new StatusChangedEventHandler(eventRepeater.StatusChangedEventHandler);
				server.DatabaseContentChanged   += new DatabaseContentChangedEventHandler(eventRepeater.DatabaseContentChangedEventHandler);
				
				// Everythings is ok.
				ServerOk();
				// ServerOk comes first so that the server's current status shown next is not
				// overridden by a not-ok state.
				bool error = false;
				string[] serverStatus;
				server.GetStatus(out serverStatus, out error);
				// Runs the status handler directly, so the status button and icon match the server
				// right after connecting.
				eventRepeater_StatusChanged(this, new StatusChangedEventArgs(serverStatus, error));
			}
			catch 
			{
				factory  = null;
				server = null;
				eventRepeater = null;
			
				ServerNotOk();

				// Every proxy is dropped and the status shown as not ok before the exception is
				// rethrown to the caller.
				this.Cursor = Cursors.Default;

				// Rethrow the caught exception.
				throw;
			}
			
			this.Cursor = Cursors.Default;
		}

		private void DeinitializeServer()
		{
			if ( server != null )
			{
				// Unsubscribing is only tried while the connection is up, and any failure during
				// it is ignored.
				if ( serverOk )
				{
					try
					{
						// Remove event handler from server.
						server.StatusChanged  -= new StatusChangedEventHandler(eventRepeater.StatusChangedEventHandler);
						server.DatabaseContentChanged    -= new DatabaseContentChangedEventHandler(eventRepeater.DatabaseContentChangedEventHandler);

						// EventChanged is subscribed only in recent mode; historical mode has
						// already removed it.
						if ( recentEvents )
						{
							server.EventChanged -= new MultiEventChangedEventHandler(eventRepeater.EventChangedEventHandler);
						}
						// Remove event handler from local connections.
						eventRepeater.StatusChangedLocally      -= new StatusChangedEventHandler(eventRepeater_StatusChanged);
						eventRepeater.EventChangedLocally       -= new MultiEventChangedEventHandler(eventRepeater_EventChanged);
						eventRepeater.DatabaseContentChangedLocally     -= new DatabaseContentChangedEventHandler(eventRepeater_DatabaseContentChanged);

						eventRepeater = null;

						server.Dispose();
					}
					catch
					{
					}
				}
			
				// The proxy is dropped even when unsubscribing was skipped, and the window shows
				// the not-ok state.
				server = null;

				ServerNotOk();
			}
		}

		private void InitializeSystemMenu()
		{
			// Clearing removes the separator and All systems items too; both are added back after
			// the system items.
			menuSystem.MenuItems.Clear();

			// The first nine systems get "&1".."&9" as keyboard mnemonics; from the tenth on the
			// number is plain text.
			string[] systemNames = server.SystemNames;
			for ( int i = 0; i < systemNames.Length; i ++ )
			{
				string itemName;
				if ( i < 9 )
				{
					itemName = String.Format("&{0} {1}", (i + 1).ToString(), systemNames[i]);
				}
				else
				{
					itemName = String.Format("{0} {1}", (i + 1).ToString(), systemNames[i]);
				}
				MenuItem systemMenu = new MenuItem(itemName, new EventHandler(menuSystemX_Click));
				systemMenu.Index = i;
				menuSystem.MenuItems.Add(i, systemMenu);
			}
			// Separator and All systems go back to the end, where the Count - 2 loops expect them.
			menuSystem.MenuItems.AddRange(new MenuItem[] { menuSystemSeparator, menuAllSystems });
			for ( int i = 0; i < menuSystem.MenuItems.Count - 2; i ++ )
			{
				menuSystem.MenuItems[i].Checked = true;
				menuSystem.MenuItems[i].Enabled = !menuAllSystems.Checked;
			}
			// Every system starts checked, then the saved checks are applied; enabling is done
			// again afterwards because the saved values may change All systems.
			PersistentSettings.getInstance().GetSystemMenuValues(menuSystem.MenuItems);
			for ( int i = 0; i < menuSystem.MenuItems.Count - 2; i ++ )
			{
				menuSystem.MenuItems[i].Enabled = !menuAllSystems.Checked;
			}
			// With the server ok, this reloads recent events or the current historical block.
			menuRefresh.PerformClick();
		}

		/// <summary>
		/// Handles the state of the connection not being ok.
		/// </summary>
		private void ServerNotOk()
		{
			// Sets the not-ok state: the status button turns red, the error icon shows, and every
			// server action menu is disabled.
			serverOk = false;
			this.loggingStatus.BackColor = Color.Red;

			Icon		= ErrorIcon;

			menuRecentEvents.Enabled     = serverOk;
			menuHistoricalEvents.Enabled = serverOk;
			menuAcknowledge.Enabled      = serverOk;
			menuReset.Enabled            = serverOk;

			// Update logging server status message being viewed.
			if ( logStatus != null )
			{
				// Get the current logging status message and set the message in the
				// logging status window.
				ArrayList currentStatus = GetCurrentStatus();
				logStatus.SetLoggingStatus(currentStatus);
			}
		}

		private void ServerOk()
		{
			// Enables the server menus only; the status button colour and icon are set by
			// eventRepeater_StatusChanged.
			serverOk                     = true;
			
			menuRecentEvents.Enabled     = serverOk;
			menuHistoricalEvents.Enabled = serverOk;
			menuAcknowledge.Enabled      = serverOk;
			menuReset.Enabled            = serverOk;
		}
		
		#endregion
	}
}
