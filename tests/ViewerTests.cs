using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Serialization.Formatters;
using System.Threading;
using System.Windows.Forms;
using Ixdalin.Brivavia.LoggingApplication.Client;
using Ixdalin.Brivavia.LoggingApplication.Library;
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
        public readonly ManualResetEvent RecentEventsAsked = new ManualResetEvent(false);
        public readonly ManualResetEvent KeptAlive = new ManualResetEvent(false);

        public ILoggingApplicationServer Create() { return this; }

        public static DataSet Events(EventGroup group, DateTime time)
        {
            DataTable table = new DataTable(group + "Events");
            table.Columns.Add("System Name", typeof(string));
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
                table.Rows.Add("Test System", group + " event", time, "Unit 1", "", 1);
            }
            DataSet events = new DataSet();
            events.Tables.Add(table);
            return events;
        }

        public void RaiseEventChanged(EventChangedEventArgs[] arguments)
        {
            EventChanged(this, arguments);
        }

        public bool HasEventChangedHandler { get { return EventChanged != null; } }

        public void GetRecentEvents(out DataSet generalEvents, out DataSet callEvents, out DataSet faultEvents, out int maxRecentEvents)
        {
            generalEvents = Events(EventGroup.General, DateTime.Now);
            callEvents = Events(EventGroup.Call, DateTime.Now);
            faultEvents = Events(EventGroup.Fault, DateTime.Now);
            maxRecentEvents = 100;
            RecentEventsAsked.Set();
        }

        public void GetRecentEvents(string[] selectedSystems, out DataSet generalEvents, out DataSet callEvents, out DataSet faultEvents, out int maxRecentEvents)
        {
            GetRecentEvents(out generalEvents, out callEvents, out faultEvents, out maxRecentEvents);
        }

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
        public bool LogOn(string userName, byte[] password) { return false; }
        public void Dispose() { }
        public override object InitializeLifetimeService() { return null; }
    }

    public class ViewerTests
    {
        [Fact]
        public void SettingsKeepWindowSizeColumnWidthsAndSystemMenuForTheNextStart()
        {
            PersistentSettings settings = PersistentSettings.getInstance();
            settings.WindowSize = new Size(640, 480);
            DataGridTableStyle style = new DataGridTableStyle();
            style.GridColumnStyles.Add(new DataGridTextBoxColumn());
            style.GridColumnStyles[0].MappingName = "Event Time";
            style.GridColumnStyles[0].Width = 123;
            settings.SetGridColumnValues(EventGroup.Call, style.GridColumnStyles);
            MainMenu menu = new MainMenu(new MenuItem[] { new MenuItem("&1 Test System"), new MenuItem("&All Systems") });
            menu.MenuItems[1].Checked = true;
            settings.SetSystemMenuValues(menu.MenuItems);

            // The next start reads the kept file.
            PersistentSettings next = (PersistentSettings)Activator.CreateInstance(typeof(PersistentSettings), true);
            style.GridColumnStyles[0].Width = 10;
            menu.MenuItems[1].Checked = false;
            Assert.Equal(new Size(640, 480), next.WindowSize);
            Assert.True(next.GetGridColumnValues(EventGroup.Call, style.GridColumnStyles));
            Assert.Equal(123, style.GridColumnStyles[0].Width);
            next.GetSystemMenuValues(menu.MenuItems);
            Assert.True(menu.MenuItems[1].Checked);
            Assert.False(menu.MenuItems[0].Checked);
        }

        [Fact]
        public void ViewerConnectsToTheServerNamedInOptionsAndTakesItsEventsLive()
        {
            // Another port than the default, as set in Options.
            PersistentSettings.getInstance().ServerName = "localhost:19451";
            ViewerTestServer server = new ViewerTestServer();
            Hashtable properties = new Hashtable();
            properties["name"] = "viewer-test";
            properties["port"] = 19451;
            BinaryServerFormatterSinkProvider serverProvider = new BinaryServerFormatterSinkProvider();
            serverProvider.TypeFilterLevel = TypeFilterLevel.Full;
            TcpChannel channel = new TcpChannel(properties, new BinaryClientFormatterSinkProvider(), serverProvider);
            ChannelServices.RegisterChannel(channel, false);
            ObjRef published = RemotingServices.Marshal(server, "LoggingApplicationFactory");
            ProcessStartInfo start = new ProcessStartInfo("mono", "Ixdalin.Brivavia.LoggingApplication.Client.exe");
            start.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
            start.UseShellExecute = false;
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            Process viewer = Process.Start(start);
            try
            {
                Assert.True(server.RecentEventsAsked.WaitOne(60000));
                Assert.True(server.KeptAlive.WaitOne(20000));
                Assert.True(server.HasEventChangedHandler);

                // A new event calls back into the viewer, which shows it (a failure would hold the call on a message box).
                DataSet newEvent = ViewerTestServer.Events(EventGroup.General, DateTime.Now.AddSeconds(1));
                Exception failure = null;
                Thread callBack = new Thread(() =>
                {
                    try
                    {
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
                viewer.Kill();
                viewer.WaitForExit(10000);
                RemotingServices.Disconnect(server);
                ChannelServices.UnregisterChannel(channel);
                channel.StopListening(null);
                PersistentSettings.getInstance().ServerName = "localhost";
            }
        }
    }
}
