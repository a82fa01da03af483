/*
 * Tests the viewer program from the outside and from the inside. ViewerTestServer is published
 * over a TCP remoting channel on port 19451, and a viewer process started under mono must ask it
 * for recent events, call KeepAlive and attach an EventChanged handler that a new event then calls
 * through. ViewerJobTests instead builds the viewer's own MainWindow on an STA thread in this
 * process, against the server's real factory published on port 19453. It drives the viewer's
 * private menu handlers through reflection, and Use answers the modal windows they open. Both
 * share the PersistentSettings instance, whose ServerName each setup points at its port and each
 * teardown sets back to "localhost".
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Serialization.Formatters;
using System.Threading;
using System.Windows.Forms;
using BRIVAVIAOPENINTERFACECOMSERVERLib;
using Ixdalin.Brivavia.LoggingApplication.Client;
using Ixdalin.Brivavia.LoggingApplication.Library;
using Server = Ixdalin.Brivavia.LoggingApplication.Server;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// A Logging Server as the viewer sees it over remoting: one system, one recent event of each group.
    /// </summary>
    public class ViewerTestServer : MarshalByRefObject, ILoggingApplicationServer, ILoggingApplicationFactory
    {
        public event StatusChangedEventHandler StatusChanged;
        public event MultiEventChangedEventHandler EventChanged;
        public event DatabaseContentChangedEventHandler DatabaseContentChanged;
        /// <summary>
        /// Set by GetRecentEvents and KeepAlive, which the viewer calls over remoting; both are
        /// manual-reset, so a test that waits late still sees a call made earlier.
        /// </summary>
        public readonly ManualResetEvent RecentEventsAsked = new ManualResetEvent(false);
        public readonly ManualResetEvent KeptAlive = new ManualResetEvent(false);

        /// <summary>
        /// The factory hands out itself, so the server the viewer gets is the published object, and
        /// the EventChanged handler it attaches is visible to HasEventChangedHandler.
        /// </summary>
        public ILoggingApplicationServer Create() { return this; }

        /// <summary>
        /// Builds one table named after the group followed by "Events", holding one "Test System"
        /// row at the given time with ID 1; the primary key of system name, event time and ID is
        /// unique with a single row.
        /// </summary>
        public static DataSet Events(EventGroup group, DateTime time)
        {
            DataTable table = new DataTable(group + "Events");
            table.Columns.Add("System Name", typeof(string));
            // Only fault tables get a Status column, placed second, so the fault row passes seven
            // values and the others pass six in a different order.
            if (group == EventGroup.Fault)
            {
                table.Columns.Add("Status", typeof(string));
            }
            table.Columns.Add("Event Type", typeof(string));
            table.Columns.Add("Event Time", typeof(DateTime));
            table.Columns.Add("Event Originator", typeof(string));
            table.Columns.Add("Extra Information", typeof(string));
            table.Columns.Add("ID", typeof(int));
            table.PrimaryKey = new DataColumn[] { table.Columns["System Name"], table.Columns["Event Time"], table.Columns["ID"] };
            if (group == EventGroup.Fault)
            {
                table.Rows.Add("Test System", "New", "Power failure", time, "Unit 1", "", 1);
            }
            else
            {
                // For General this gives the event type "General event".
                table.Rows.Add("Test System", group + " event", time, "Unit 1", "", 1);
            }
            DataSet events = new DataSet();
            events.Tables.Add(table);
            return events;
        }

        public void RaiseEventChanged(EventChangedEventArgs[] arguments)
        {
            // Calls the handler with no null check, so the live test first checks
            // HasEventChangedHandler; the call goes over remoting into the viewer and returns only
            // when the viewer's handler returns.
            EventChanged(this, arguments);
        }

        public bool HasEventChangedHandler { get { return EventChanged != null; } }

        /// <summary>
        /// Each group gets a fresh one-row table stamped now, and the limit is 100;
        /// RecentEventsAsked is signalled only after all out values are assigned.
        /// </summary>
        public void GetRecentEvents(out DataSet generalEvents, out DataSet callEvents, out DataSet faultEvents, out int maxRecentEvents)
        {
            generalEvents = Events(EventGroup.General, DateTime.Now);
            callEvents = Events(EventGroup.Call, DateTime.Now);
            faultEvents = Events(EventGroup.Fault, DateTime.Now);
            maxRecentEvents = 100;
            RecentEventsAsked.Set();
        }

        /// <summary>
        /// Ignores the selected systems and answers as for all systems.
        /// </summary>
        public void GetRecentEvents(string[] selectedSystems, out DataSet generalEvents, out DataSet callEvents, out DataSet faultEvents, out int maxRecentEvents)
        {
            GetRecentEvents(out generalEvents, out callEvents, out faultEvents, out maxRecentEvents);
        }

        /// <summary>
        /// Historical queries give one row at the start date; the counts report one event in blocks
        /// of 100.
        /// </summary>
        public void GetHistoricalEvents(EventGroup group, DateTime startDate, DateTime endDate, string[] selectedSystems, out DataSet events) { events = Events(group, startDate); }
        public void GetHistoricalEvents(EventGroup group, DateTime startDate, DateTime endDate, out DataSet events) { events = Events(group, startDate); }
        public void GetHistoricalCount(DateTime startDate, DateTime endDate, string[] selectedSystems, EventGroup group, out int count, out int blockSize) { count = 1; blockSize = 100; }
        public void GetHistoricalCount(DateTime startDate, DateTime endDate, EventGroup group, out int count, out int blockSize) { count = 1; blockSize = 100; }
        public int AcknowledgeAllFaultEvents() { return 0; }
        public int ResetAllFaultEvents() { return 0; }
        public string translateResetStatus() { return "Reset"; }
        public string[] SystemNames { get { return new string[] { "Test System" }; } }
        public void GetStatus(out string[] status, out bool error) { status = new string[] { "Logging Server OK" }; error = false; }
        public void KeepAlive() { KeptAlive.Set(); }
        /// <summary>
        /// No user can log on to this server.
        /// </summary>
        public bool LogOn(string userName, byte[] password) { return false; }
        public void Dispose() { }
        /// <summary>
        /// A null lease never expires, so remoting keeps the published object reachable for as long
        /// as the viewer runs.
        /// </summary>
        public override object InitializeLifetimeService() { return null; }
    }

    public class ViewerTests
    {
        [Fact]
        public void SettingsKeepWindowSizeColumnWidthsAndSystemMenuForTheNextStart()
        {
            // The setters store what is set where a fresh instance reads it back, which is what
            // the second instance below proves.
            PersistentSettings settings = PersistentSettings.getInstance();
            settings.WindowSize = new Size(640, 480);
            DataGridTableStyle style = new DataGridTableStyle();
            style.GridColumnStyles.Add(new DataGridTextBoxColumn());
            style.GridColumnStyles[0].MappingName = "Event Time";
            style.GridColumnStyles[0].Width = 123;
            // Column widths are kept per event group and matched by column mapping name, here
            // "Event Time" with width 123.
            settings.SetGridColumnValues(EventGroup.Call, style.GridColumnStyles);
            MainMenu menu = new MainMenu(new MenuItem[] { new MenuItem("&1 Test System"), new MenuItem("&All Systems") });
            menu.MenuItems[1].Checked = true;
            settings.SetSystemMenuValues(menu.MenuItems);

            // The next start reads the kept file.
            PersistentSettings next = (PersistentSettings)Activator.CreateInstance(typeof(PersistentSettings), true);
            // Changing the live width and check mark before reading back shows that the values
            // come from what was stored, not from these objects.
            style.GridColumnStyles[0].Width = 10;
            menu.MenuItems[1].Checked = false;
            Assert.Equal(new Size(640, 480), next.WindowSize);
            // Returns true when stored widths are found and writes 123 back into the matching
            // column.
            Assert.True(next.GetGridColumnValues(EventGroup.Call, style.GridColumnStyles));
            Assert.Equal(123, style.GridColumnStyles[0].Width);
            next.GetSystemMenuValues(menu.MenuItems);
            Assert.True(menu.MenuItems[1].Checked);
            Assert.False(menu.MenuItems[0].Checked);
        }

        [Fact]
        public void PrintedGridPagesEachHoldTheirOwnRows()
        {
            // A grid printed as the viewer prints it: page 1 starts below the title lines, the pages
            // after it at the top margin.
            DataTable table = new DataTable("Events");
            table.Columns.Add("Event Type");
            DataGrid grid = new DataGrid();
            DataGridTableStyle style = new DataGridTableStyle();
            style.MappingName = "Events";
            style.GridColumnStyles.Add(new DataGridTextBoxColumn());
            style.GridColumnStyles[0].MappingName = "Event Type";
            style.GridColumnStyles[0].HeaderText = "Event Type";
            style.GridColumnStyles[0].Width = 100;
            grid.TableStyles.Add(style);
            using (Bitmap bitmap = new Bitmap(200, 400))
            using (Graphics graphics = Graphics.FromImage(bitmap))
            using (Font font = new Font(FontFamily.GenericSansSerif, 10, GraphicsUnit.Pixel))
            {
                // Rows are measured with the same font the helper is given, so heights in the test
                // and in the helper agree.
                float rowHeight = graphics.MeasureString("Event", font, new SizeF(200, 0)).Height;
                // Rows for three pages of which the last is short: two pages, were page 1 as long as the others.
                int rowsPerPage = (int)((400 - 10) / rowHeight) - 1;
                // Example: at a row height of 15, rowsPerPage is (int)(390 / 15) - 1 = 25 and the
                // table gets 47 rows; two full pages would hold 50, but page 1 starts 300 lower,
                // so the rest spills onto a third page.
                for (int i = 0; i < 2 * rowsPerPage - 3; i++)
                {
                    table.Rows.Add("Event " + i);
                }
                grid.DataSource = table.DefaultView;
                RectangleF bounds = new RectangleF(0, 0, 200, 400);

                // The helper's YPosition is moved 300 down, which stands for the title lines above
                // the grid; gridStart keeps that position for the later pages' helpers.
                PrinterHelper page = new PrinterHelper(graphics, 10, 0, bounds);
                page.IncrementYPosition(300);
                float gridStart = page.YPosition;
                // The page count is asked once, before drawing, for all pages; the loop then draws
                // each page by its number.
                int pages = page.CalculateGridRequiredPages(grid, font, font, style, PrintRange.AllPages);
                Assert.Equal(3, pages);
                int printedRows = 0;
                for (int pageNumber = 1; pageNumber <= pages; pageNumber++)
                {
                    if (pageNumber > 1)
                    {
                        // Each page after the first gets a fresh helper, built as the viewer
                        // builds it.
                        page = new PrinterHelper(graphics, 10, gridStart, bounds);
                    }
                    float top = page.YPosition;
                    page.DrawGridToPrinter(grid, font, font, style, pageNumber, PrintRange.AllPages);
                    // No page may be drawn past the 400 high bounds.
                    Assert.True(page.YPosition <= 400);
                    // The height a page used, in rows, less its header row gives the data rows on
                    // that page; the sum over all pages must equal the table's row count.
                    printedRows += (int)Math.Round((page.YPosition - top) / rowHeight) - 1;
                }
                Assert.Equal(table.Rows.Count, printedRows);
            }
        }

        [Fact]
        public void ViewerConnectsToTheServerNamedInOptionsAndTakesItsEventsLive()
        {
            // Another port than the default, as set in Options.
            PersistentSettings.getInstance().ServerName = "localhost:19451";
            // The test server listens on its own port 19451 so that it cannot clash with the port
            // the other tests use.
            ViewerTestServer server = new ViewerTestServer();
            Hashtable properties = new Hashtable();
            properties["name"] = "viewer-test";
            properties["port"] = 19451;
            BinaryServerFormatterSinkProvider serverProvider = new BinaryServerFormatterSinkProvider();
            // Full type filtering lets this side accept the delegate the viewer sends when it
            // attaches its EventChanged handler.
            serverProvider.TypeFilterLevel = TypeFilterLevel.Full;
            TcpChannel channel = new TcpChannel(properties, new BinaryClientFormatterSinkProvider(), serverProvider);
            ChannelServices.RegisterChannel(channel, false);
            // Published under the object name the viewer looks up on the configured server.
            ObjRef published = RemotingServices.Marshal(server, "LoggingApplicationFactory");
            ProcessStartInfo start = new ProcessStartInfo("mono", "Ixdalin.Brivavia.LoggingApplication.Client.exe");
            start.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
            start.UseShellExecute = false;
            // MONO_IOMAP=all makes Mono resolve file paths without regard to case or backslashes,
            // so the viewer finds files the way it would on Windows.
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            Process viewer = Process.Start(start);
            try
            {
                // The viewer gets up to a minute to start and ask for recent events, then 20
                // seconds for its first KeepAlive.
                Assert.True(server.RecentEventsAsked.WaitOne(60000));
                Assert.True(server.KeptAlive.WaitOne(20000));
                Assert.True(server.HasEventChangedHandler);

                // A new event calls back into the viewer, which shows it (a failure would hold the call on a message box).
                DataSet newEvent = ViewerTestServer.Events(EventGroup.General, DateTime.Now.AddSeconds(1));
                Exception failure = null;
                // The call back runs on its own thread so that a viewer stuck on a message box
                // times out the Join instead of blocking the test; an exception thrown in the
                // viewer comes back here and is kept in failure.
                Thread callBack = new Thread(() =>
                {
                    try
                    {
                        // The new row is dated one second later than now, so it is a different
                        // event from the one the viewer already shows.
                        server.RaiseEventChanged(new EventChangedEventArgs[] { new EventChangedEventArgs(newEvent.Tables[0].Rows[0], 0, EventGroup.General) });
                    }
                    catch (Exception e)
                    {
                        failure = e;
                    }
                });
                callBack.Start();
                Assert.True(callBack.Join(20000));
                Assert.Null(failure);
            }
            finally
            {
                // Teardown kills the viewer, disconnects the object and stops listening so that
                // port 19451 is free again, and puts ServerName back for the next test.
                viewer.Kill();
                viewer.WaitForExit(10000);
                RemotingServices.Disconnect(server);
                ChannelServices.UnregisterChannel(channel);
                channel.StopListening(null);
                PersistentSettings.getInstance().ServerName = "localhost";
            }
        }
    }

    /// <summary>
    /// The viewer's jobs through its own MainWindow, run as its program runs it, against the Logging
    /// Server's own classes published in this process as the server tests publish them, over the
    /// database the tests share.
    /// </summary>
    public class ViewerJobTests : IClassFixture<ViewerJobTests.RunningViewer>, IClassFixture<ServerTests.TrayIcon>
    {
        /// <summary>
        /// Class fixture built once for all ViewerJobTests, so every test drives the same running
        /// window and the same published factory.
        /// </summary>
        public class RunningViewer : IDisposable
        {
            private const int PORT = 19453;
            internal readonly MainWindow Window;
            /// <summary>
            /// The server's real factory, which is published in place of a test object so the jobs
            /// run through the server's own classes.
            /// </summary>
            private readonly Server.LoggingApplicationFactory factory = new Server.LoggingApplicationFactory();
            private readonly TcpChannel channel;
            private readonly Thread thread;

            public RunningViewer()
            {
                // The tests' database is chosen before the server first opens one.
                Server.LoggingApplicationDatabase database = ServerDatabase.Instance;
                // The channel is registered and the factory published before the window exists,
                // because the window connects to the server while it is being made.
                channel = ServerTests.RegisterChannel("viewer-jobs", PORT);
                RemotingServices.Marshal(factory, "LoggingApplicationFactory");
                PersistentSettings.getInstance().ServerName = "localhost:" + PORT;
                // As its program does, the viewer is made on the thread that runs it, and loads its
                // remoting configuration by the name of the running exe.
                File.Copy("Ixdalin.Brivavia.LoggingApplication.Client.exe.config", "testhost.net48.exe.config", true);
                // The constructor waits until the window exists, so that getInstance on this
                // thread returns the window made on the viewer's thread.
                ManualResetEvent created = new ManualResetEvent(false);
                thread = new Thread(delegate()
                {
                    MainWindow window = MainWindow.getInstance();
                    created.Set();
                    Application.Run(window);
                });
                // Windows Forms windows and dialogs need a single-threaded apartment; as a
                // background thread it cannot keep the test process alive.
                thread.SetApartmentState(ApartmentState.STA);
                thread.IsBackground = true;
                thread.Start();
                created.WaitOne();
                // The copied configuration is read while the window is made, so it can be deleted
                // once the window exists.
                File.Delete("testhost.net48.exe.config");
                Window = MainWindow.getInstance();
                // Polls for up to 300 × 200 ms = 60 seconds until the viewer has stored its first
                // general events in its private field.
                for (int i = 0; i < 300 && Field<DataSet>(Window, "dataGeneralEvents") == null; i++)
                {
                    Thread.Sleep(200);
                }
            }

            public void Dispose()
            {
                // The window must be closed on its own thread; closing it ends Application.Run,
                // which lets the thread finish for the Join.
                Window.Invoke((MethodInvoker)Window.Close);
                thread.Join(20000);
                ServerTests.UnregisterChannel(channel, factory);
                PersistentSettings.getInstance().ServerName = "localhost";
            }
        }

        /// <summary>
        /// xUnit makes a new instance for each test, and each instance takes the shared window from
        /// the fixture.
        /// </summary>
        private readonly MainWindow viewer;
        private readonly Server.LoggingApplicationDatabase database = ServerDatabase.Instance;

        public ViewerJobTests(RunningViewer running)
        {
            viewer = running.Window;
        }

        /// <summary>
        /// Reads a non-public instance field by name from the target's own type; a field declared
        /// only on a base class is not found this way, and a wrong name fails with a null
        /// FieldInfo.
        /// </summary>
        private static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        /// <summary>
        /// Runs an action on the viewer's thread, as its menus do, and answers the modal windows it
        /// opens as a user would: each answer in turn takes the newest open window once it shows.
        /// </summary>
        private void Use(Action action, params Action<Form>[] answers)
        {
            // The whole run is queued on the viewer's message loop. One Windows Forms timer per
            // answer ticks every 200 ms on that same thread, and it keeps ticking inside the
            // nested loop of any modal window the action opens.
            IAsyncResult used = viewer.BeginInvoke((MethodInvoker)delegate
            {
                // next is the index of the answer whose turn it is, and answered is the window
                // handled last. It starts as the viewer, so the main window itself is never taken
                // for a dialog.
                int next = 0;
                Form answered = viewer;
                System.Windows.Forms.Timer[] timers = new System.Windows.Forms.Timer[answers.Length];
                for (int i = 0; i < answers.Length; i++)
                {
                    int index = i;
                    System.Windows.Forms.Timer timer = timers[i] = new System.Windows.Forms.Timer();
                    timer.Interval = 200;
                    timer.Tick += delegate
                    {
                        Form shown = Application.OpenForms[Application.OpenForms.Count - 1];
                        // A timer acts only in its turn and only once a newer, visible window
                        // differs from the last one answered. With two answers, timer 0 takes the
                        // log-on window, and timer 1 waits until a different window, such as a
                        // message box, shows.
                        if (next == index && shown != answered && shown.Visible)
                        {
                            next++;
                            answered = shown;
                            // Stopped before the answer runs, so a tick during the answer's own
                            // nested message loop cannot answer twice.
                            timer.Stop();
                            answers[index](shown);
                        }
                    };
                    timer.Start();
                }
                // Runs after the timers start; any modal window it opens blocks here until an
                // answer closes it.
                action();
                foreach (System.Windows.Forms.Timer timer in timers)
                {
                    timer.Dispose();
                }
            });
            // A window left open that no answer takes holds the viewer's thread.
            Assert.True(used.AsyncWaitHandle.WaitOne(60000));
            // Rethrows here any exception the action or an answer threw on the viewer's thread, so
            // it fails the test.
            viewer.EndInvoke(used);
        }

        private void ShowGeneralEvents()
        {
            // Switches the main tab control to the general events page through the viewer's
            // private fields, as the user's tab click would.
            Field<TabControl>(viewer, "mainPage").SelectedTab = Field<TabPage>(viewer, "generalEventsPage");
        }

        private void ShowRecentGeneralEvents()
        {
            ShowGeneralEvents();
            // Calls the viewer's private Refresh handler by name, with no sender, on the viewer's
            // thread.
            ServerTests.Call(viewer, "menuRefresh_Click", null, EventArgs.Empty);
        }

        /// <summary>
        /// The user name and password boxes are fields of LogOnBaseWindow, so they are looked up on
        /// that type rather than on the dialog's own type; the accept button then submits them.
        /// </summary>
        private void LogOnAs(Form logOn, string password)
        {
            ((TextBox)typeof(LogOnBaseWindow).GetField("userName", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(logOn)).Text = "viewer";
            ((TextBox)typeof(LogOnBaseWindow).GetField("password", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(logOn)).Text = password;
            logOn.AcceptButton.PerformClick();
        }

        /// <summary>
        /// Logs a general event as the server logs its own, and waits until it is stored.
        /// </summary>
        private void LogGeneralEvent(string type)
        {
            // The count window starts a second early so that the event's own time falls inside it.
            DateTime from = DateTime.Now.AddSeconds(-1);
            // The system name, originator, extra information and ID given here are the values the
            // export and print tests look for.
            database.WriteEvent("Logging Server", type, "operator", "logged", 301);
            // Polls for up to 50 × 200 ms = 10 seconds, until the count for the window is above
            // zero.
            for (int i = 0; i < 50 && database.GetHistoricalCount(EventGroup.GeneralEvents, from, DateTime.Now.AddMinutes(1)) == 0; i++)
            {
                Thread.Sleep(200);
            }
        }

        [Fact]
        public void ExportWritesTheShownTabsEventsToTheChosenFile()
        {
            LogGeneralEvent("Viewer export");
            // The process id in the file name keeps concurrent test runs from writing the same
            // file.
            string file = Path.Combine(Path.GetTempPath(), "viewer-export-" + Process.GetCurrentProcess().Id + ".csv");
            Use(delegate
            {
                ShowRecentGeneralEvents();
                ServerTests.Call(viewer, "menuExport_Click", null, EventArgs.Empty);
            }, delegate(Form save)
            {
                foreach (Control control in save.Controls)
                {
                    // The save dialog's file name box is its editable combo box; the path typed
                    // there is where the export writes.
                    if (control is ComboBox && ((ComboBox)control).DropDownStyle == ComboBoxStyle.DropDown)
                    {
                        control.Text = file;
                    }
                }
                save.AcceptButton.PerformClick();
            });

            string[] lines = File.ReadAllLines(file);
            File.Delete(file);
            // One line for each row of the shown tab's view, with no header line. Fields are
            // quoted and comma-separated, so a line starts with the system name and ends with the
            // originator and extra information.
            Assert.Equal(Field<DataSet>(viewer, "dataGeneralEvents").Tables[0].DefaultView.Count, lines.Length);
            Assert.Contains(lines, line => line.StartsWith("\"Logging Server\"") && line.Contains("\"Viewer export\"") && line.EndsWith("\"operator\",\"logged\""));
        }

        [Fact]
        public void HistoricalEventsAreShownInBlocksWithNextAndPrevious()
        {
            // A fixed day keeps these five events apart from the recent events the other tests
            // log.
            DateTime day = new DateTime(2019, 8, 9, 10, 0, 0);
            for (int i = 0; i < 5; i++)
            {
                bool changed;
                // Five general events, IDs 401 to 405, one second apart.
                database.UpdateEvent(DataLayerTests.Incoming("Logging Server", "OIDEG_GENERALEVENTGROUP", "enumDET_UnitConnect", TOIActionType.OIACT_NEW, 401 + i, day.AddSeconds(i)), out changed);
            }
            // Waits up to 10 seconds until all five are stored.
            for (int i = 0; i < 50 && database.GetHistoricalCount(EventGroup.GeneralEvents, day, day.AddMinutes(1)) < 5; i++)
            {
                Thread.Sleep(200);
            }
            // The block size sits in a private field of the database's own private object. Set to
            // 2, it splits five events into blocks 1-2, 3-4 and 5-5, and the finally block puts
            // the old size back.
            object options = Field<object>(database, "database");
            FieldInfo blockSize = options.GetType().GetField("historicalBlockSize", BindingFlags.Instance | BindingFlags.NonPublic);
            object savedBlockSize = blockSize.GetValue(options);
            blockSize.SetValue(options, 2);
            StatusBarPanel records = Field<StatusBarPanel>(viewer, "recordsPanel");
            StatusBarPanel block = Field<StatusBarPanel>(viewer, "blockPanel");
            EventGrid grid = Field<EventGrid>(viewer, "viewGeneralEvents");
            // Lists the ID of each row in the grid's current view order.
            Func<object[]> shown = () => ((DataView)grid.DataSource).Cast<DataRowView>().Select(row => row["ID"]).ToArray();
            try
            {
                Use(delegate
                {
                    ShowGeneralEvents();
                    ServerTests.Call(viewer, "menuHistoricalEvents_Click", null, EventArgs.Empty);
                }, delegate(Form dates)
                {
                    ((DateSelectionWindow)dates).StartDate = day;
                    ((DateSelectionWindow)dates).EndDate = day.AddMinutes(1);
                    dates.AcceptButton.PerformClick();
                });
                // Blocks run from the oldest events onward, but each block shows its newest first:
                // block 1 holds events 401 and 402 and shows 402, 401.
                Assert.Equal(new object[] { "5 events", "Events 1 - 2", 402, 401 }, new object[] { records.Text, block.Text }.Concat(shown()));

                Use(() => ServerTests.Call(viewer, "nextBlock_Click", null, EventArgs.Empty));
                Assert.Equal(new object[] { "5 events", "Events 3 - 4", 404, 403 }, new object[] { records.Text, block.Text }.Concat(shown()));
                Use(() => ServerTests.Call(viewer, "nextBlock_Click", null, EventArgs.Empty));
                // The last block holds only the fifth event, so it reads "Events 5 - 5".
                Assert.Equal(new object[] { "Events 5 - 5", 405 }, new object[] { block.Text }.Concat(shown()));

                Use(() => ServerTests.Call(viewer, "previousBlock_Click", null, EventArgs.Empty));
                Assert.Equal(new object[] { "Events 3 - 4", 404, 403 }, new object[] { block.Text }.Concat(shown()));
            }
            finally
            {
                blockSize.SetValue(options, savedBlockSize);
                // Going back to recent events leaves the shared window as the other tests expect
                // it.
                Use(() => ServerTests.Call(viewer, "menuRecentEvents_Click", null, EventArgs.Empty));
            }
        }

        [Fact]
        public void AcknowledgeAndResetAllFaultsAfterLoggingOnWithTheViewerUser()
        {
            OpenInterfaceTests.ConfigureSystems(true, "Viewer NC", "127.0.0.2");
            Server.SecurityAccess security = database.getSecurity();
            string user = security.GetUserName(Server.UserType.NetworkController);
            string password = security.GetPassword(Server.UserType.NetworkController);
            // The network controller's user name and password are kept and replaced with "viewer"
            // and "secret", the ones the viewer's log-on is given; the finally block restores
            // them.
            database.UpdateUserNamePassword(Server.UserType.NetworkController, "viewer", "secret");
            // The Open Interface client's connect sends a LOGON line and needs the exact answer
            // OIERROR_OK before it reads events.
            using (ControllerPlayer controller = new ControllerPlayer("127.0.0.2", "OIERROR_OK"))
            {
                Server.OpenInterfaceClientArray.getInstance().Initialize();
                try
                {
                    // This is the line setSubscriptionEvents sends for the general group with
                    // subscription on, and it shows the server has connected to the controller.
                    Assert.True(controller.WaitFor("SUBSCRIBE\tOIDEG_GENERALEVENTGROUP\t1"));
                    bool keptOpen = false;
                    // Two answers in turn: the log-on window, then the message shown after
                    // acknowledging. A wrong password must leave the log-on window open
                    // (DialogResult None) without ACKALLFAULTS reaching the controller; the right
                    // one is then typed into the same window.
                    Use(() => ServerTests.Call(viewer, "menuAcknowledge_Click", null, EventArgs.Empty), delegate(Form logOn)
                    {
                        LogOnAs(logOn, "wrong");
                        keptOpen = logOn.DialogResult == DialogResult.None && Array.IndexOf(controller.Lines, "ACKALLFAULTS") < 0;
                        LogOnAs(logOn, "secret");
                    }, message => message.AcceptButton.PerformClick());
                    Assert.True(keptOpen);
                    // ACKALLFAULTS is the line ackAllFaults sends to the controller.
                    Assert.True(controller.WaitFor("ACKALLFAULTS"));

                    bool asked = false;
                    Use(delegate
                    {
                        // Logging off first makes the reset ask for a log-on again, which is what
                        // asked proves.
                        ServerTests.Call(viewer, "menuLogOff_Click", null, EventArgs.Empty);
                        ServerTests.Call(viewer, "menuReset_Click", null, EventArgs.Empty);
                    }, delegate(Form logOn)
                    {
                        asked = true;
                        LogOnAs(logOn, "secret");
                    });
                    Assert.True(asked);
                    // RESETALLFAULTS is the line resetAllFaults sends.
                    Assert.True(controller.WaitFor("RESETALLFAULTS"));
                }
                finally
                {
                    // Deinitialize drops the controller connections before the controller player
                    // is disposed at the end of the using block.
                    Server.OpenInterfaceClientArray.getInstance().Deinitialize();
                    database.UpdateUserNamePassword(Server.UserType.NetworkController, user, password);
                }
            }
        }

        [Fact]
        public void PrintPutsTheShownEventsOnPages()
        {
            LogGeneralEvent("Viewer print");
            // Printed to a PostScript file (Mono's PreviewPrintController draws no text below the
            // top line of a page in points), read back as text by Ghostscript.
            string file = Path.Combine(Path.GetTempPath(), "viewer-print-" + Process.GetCurrentProcess().Id + ".ps");
            Use(delegate
            {
                ShowRecentGeneralEvents();
                PrintDocument document = Field<PrintDocument>(viewer, "printDocument");
                // Printing to a file writes PostScript to the temporary path instead of sending it
                // to a printer.
                document.PrinterSettings.PrintToFile = true;
                document.PrinterSettings.PrintFileName = file;
                document.Print();
            });
            // Ghostscript's txtwrite device turns the PostScript back into text on standard
            // output.
            ProcessStartInfo start = new ProcessStartInfo("gs", "-q -dNOPAUSE -dBATCH -sDEVICE=txtwrite -sOutputFile=- \"" + file + "\"");
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            string text = Process.Start(start).StandardOutput.ReadToEnd();
            File.Delete(file);
            // The columns of a printed row are separated by spaces, so the pattern matches the
            // logged event's system, type, originator and extra information in order.
            Assert.Matches("Logging Server +Viewer print +.* operator +logged", text);
        }
    }
}
