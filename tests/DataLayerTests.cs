/*
 * Tests the logging server's data layer against a real database file. ServerDatabase builds one
 * database per test process with the sqlite3 tool, points the server's database option at it and
 * starts event logging. Every test then works through the same LoggingApplicationDatabase
 * singleton. Incoming builds event objects through the Open Interface library's own factory, and
 * Log or UpdateEvent hands them to the database. Per-group threads write them shortly afterwards,
 * so Stored and the other polling loops wait up to about ten seconds. Tests that change shared
 * settings, such as options, credentials, the overflow folder or critical sizes, put them back,
 * because later tests read the same database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using BRIVAVIAOPENINTERFACECOMSERVERLib;
using Ixdalin.Brivavia.LoggingApplication.Library;
using Ixdalin.Brivavia.LoggingApplication.Server;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// The server's database for the tests in this process, which share the one
    /// LoggingApplicationDatabase: a fresh copy of the shipped schema (logging.sql) in a scratch
    /// folder, chosen through the server's own database option (kept in an isolated store of that
    /// folder, not the user's), with the overflow files beside it, and event logging started as the
    /// server does. Made once, by the first test that asks.
    /// </summary>
    internal static class ServerDatabase
    {
        /// <summary>
        /// Runs once, before Instance is first read, so every test class in the process sees the
        /// same prepared file and settings.
        /// </summary>
        static ServerDatabase()
        {
            // One folder per test process, since test runs may overlap.
            string folder = Path.Combine(Path.GetTempPath(), "backend-server-tests-" + Process.GetCurrentProcess().Id);
            // The folder name ends in the process id, so each test process gets its own folder.
            Directory.CreateDirectory(folder);
            string database = Path.Combine(folder, "logging.mdb");
            string schema = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "logging.sql");
            // The tool creates the file by running the schema script. It then sets the overflow
            // folder to the scratch folder with a trailing slash, because tests build overflow
            // paths by plain concatenation, such as OverflowFolder plus "call.csv".
            using (Process sqlite = Process.Start("sqlite3", string.Format("\"{0}\" \".read '{1}'\" \"UPDATE [Logging Expiration] SET [Overflow File Folder] = '{2}/'\"",
                database, schema, folder)))
            {
                // Waits for the tool to finish, so the file exists and holds the schema before the
                // server opens it.
                sqlite.WaitForExit();
            }

            // The old value is kept, so the redirect covers only writing the option and creating
            // the singleton, and the rest of the process sees the original setting.
            string configHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", folder);
            // The option is written and the singleton is first created while the redirect is in
            // force, so both use the store in the scratch folder.
            new DatabaseOptions().File = database;
            LoggingApplicationDatabase.getInstance();
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", configHome);
            // InitializeEvents runs after the environment is restored.
            LoggingApplicationDatabase.getInstance().InitializeEvents();
        }

        /// <summary>
        /// Reading this property runs the static constructor first, so callers get the prepared
        /// singleton and never a bare one.
        /// </summary>
        public static LoggingApplicationDatabase Instance
        {
            get { return LoggingApplicationDatabase.getInstance(); }
        }
    }

    public class DataLayerTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, but each instance reads the same singleton, so
        /// settings changed in one test are seen by the next.
        /// </summary>
        private readonly LoggingApplicationDatabase database = ServerDatabase.Instance;

        private string OverflowFolder
        {
            // The folder is read through the fault group. Because the value is one setting for all
            // groups, any group would give the same folder, and it ends with a slash.
            get { return database.GetExpirationInformation(EventGroup.FaultEvents).OverflowFolder; }
        }

        /// <summary>Runs a change of the database options with the server's isolated store in the
        /// database's scratch folder, where ServerDatabase keeps it.</summary>
        private void InScratchStore(Action action)
        {
            string configHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            // DataSource is used as the database file path, so its directory is the scratch folder
            // that ServerDatabase used for the store.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.GetDirectoryName(database.DataSource));
            try
            {
                action();
            }
            finally
            {
                // The variable is restored in finally, so an assertion that fails inside the
                // action does not leave later option writes in the wrong store.
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", configHome);
            }
        }

        /// <summary>
        /// An event as the Open Interface stand-in hands it to the server (its event object for one
        /// controller event line), made into the server's DiagEvent.
        /// </summary>
        internal static DiagEvent Incoming(string system, string group, string type, TOIActionType action, int id,
            DateTime time, string state = "OIDES_NEW", DateTime acknowledged = default(DateTime))
        {
            // The keys are the fields of a controller event line. Times use a fixed invariant
            // format, so the result does not depend on the thread culture, which one test
            // switches.
            Dictionary<string, string> values = new Dictionary<string, string>();
            values["EventGroup"] = group;
            values["EventType"] = type;
            values["EventState"] = state;
            values["EventAddTime"] = time.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            // The default DateTime means "not acknowledged", so EventAckTime is left out and the
            // event carries no acknowledge time.
            if (acknowledged != default(DateTime))
            {
                values["EventAckTime"] = acknowledged.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            }
            // The factory is looked up by reflection, including non-public members, in the
            // assembly that defines IDiagEvent_V0220. It takes the dictionary and returns that
            // interface.
            MethodInfo create = typeof(IDiagEvent_V0220).Assembly.GetType("BRIVAVIAOPENINTERFACECOMSERVERLib.OpenInterfaceEventObject")
                .GetMethod("CreateDiagEvent", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            // DiagEvent.Create joins the parsed event with the action and the controller's event
            // id. The system name is set afterwards because the dictionary holds none.
            DiagEvent incoming = DiagEvent.Create((IDiagEvent_V0220)create.Invoke(null, new object[] { values }), action, id);
            incoming.SystemName = system;
            return incoming;
        }

        /// <summary>
        /// Passes the event to the database as the server would and returns it unchanged. Whether
        /// an existing row changed is ignored here.
        /// </summary>
        private DiagEvent Log(DiagEvent incoming)
        {
            bool existingEventChanged;
            database.UpdateEvent(incoming, out existingEventChanged);
            return incoming;
        }

        /// <summary>The stored rows of a group between two times; events reach the database within
        /// about a second, from each group's update thread.</summary>
        private DataRowCollection Stored(EventGroup group, DateTime from, DateTime to, int expected)
        {
            // Stays null only if the loop never runs. The loop below always runs at least once.
            DataRowCollection rows = null;
            // Polls up to 50 times, 200 ms apart, which is about ten seconds. The last read is
            // returned even when it never matched, so the caller's assertion reports the real
            // count.
            for (int i = 0; i < 50; i++)
            {
                // The tests rely on both bounds being inclusive. A query from t to t finds an
                // event stored at t.
                rows = database.GetHistoricalEvents(group, from, to).Tables[0].Rows;
                if (rows.Count == expected)
                {
                    break;
                }
                Thread.Sleep(200);
            }
            return rows;
        }

        [Fact]
        public void ConfiguredSystemsAreWrittenAndReadBack()
        {
            // The connections table is edited in memory and saved by UpdateConnections. Deleting
            // every row first replaces the configuration instead of adding to it.
            DataTable systems = database.Connections.Tables[0];
            foreach (DataRow row in systems.Rows)
            {
                row.Delete();
            }
            // The columns are enabled, name and address. The first address carries a port, which
            // the stored address is expected to lose.
            systems.Rows.Add(true, "North", "10.0.0.1:9401");
            systems.Rows.Add(false, "South", "south");
            database.UpdateConnections();

            // A separate ConnectionsAccess reads the file back, so the checks test what was
            // written and not the cached table.
            ConnectionsAccess stored = new ConnectionsAccess(database.DataSource);
            // SystemNames holds the server's own name followed only by the enabled systems, so the
            // disabled South is absent.
            Assert.Equal(new[] { "Logging Server", "North" }, stored.SystemNames);
            // ConnectionInformations lists both configured systems, enabled or not, in the order
            // they were added.
            ConnectionInformation[] informations = stored.ConnectionInformations;
            Assert.Equal(2, informations.Length);
            Assert.Equal("10.0.0.1", informations[0].Address);
            Assert.True(informations[0].Enabled);
            Assert.Equal("South", informations[1].Name);
            Assert.False(informations[1].Enabled);
        }

        [Fact]
        public void ExpirationOverflowAndDatabaseSettingsAreWrittenAndReadBack()
        {
            // A period of 7 with the unit Day gives the call group a seven-day expiry.
            database.UpdateExpirationValue(EventGroup.CallEvents, ExpirationsAccess.ExpirationColumns.EventPeriod, 7);
            database.UpdateExpirationValue(EventGroup.CallEvents, ExpirationsAccess.ExpirationColumns.EventPeriodUnit, (int)ExpirationUnit.Day);
            // The current folder is saved, so the shared setting can be put back at the end for
            // the overflow tests.
            string overflowFolder = OverflowFolder;
            // Writing through AllEvents changes the value for every group at once.
            database.UpdateExpirationValue(EventGroup.AllEvents, ExpirationsAccess.ExpirationColumns.OverflowFileFolder, "/archive/");

            ExpirationsAccess stored = new ExpirationsAccess(database.DataSource);
            ExpirationInformation call = stored.GetExpirationInformation(EventGroup.CallEvents);
            Assert.Equal(7, call.Period);
            Assert.Equal(ExpirationUnit.Day, call.PeriodUnit);
            // The fault group still has a period of 1, which shows the call update changed only
            // its own row.
            Assert.Equal(1, stored.GetExpirationInformation(EventGroup.FaultEvents).Period);
            // The overflow folder is one setting for all groups.
            foreach (EventGroup group in new[] { EventGroup.FaultEvents, EventGroup.GeneralEvents, EventGroup.CallEvents })
            {
                Assert.Equal("/archive/", stored.GetExpirationInformation(group).OverflowFolder);
            }
            // The recent-event limit lives in the isolated store, so it is changed only inside the
            // scratch store.
            InScratchStore(delegate
            {
                int maxRecentEvents = database.DatabaseMaxRecentEvents;
                database.DatabaseMaxRecentEvents = 500;
                // A new DatabaseOptions reads the store again, which proves the setter wrote
                // through and did not only cache the value.
                Assert.Equal(500, new DatabaseOptions().MaxRecentEvents);
                database.DatabaseMaxRecentEvents = maxRecentEvents;
            });
            // Puts the overflow folder back for every group, so the later overflow tests find
            // their files in the scratch folder.
            database.UpdateExpirationValue(EventGroup.AllEvents, ExpirationsAccess.ExpirationColumns.OverflowFileFolder, overflowFolder);
        }

        [Fact]
        public void UserNamesAndPasswordsAreStoredAndChecked()
        {
            SecurityAccess security = database.getSecurity();
            // A password whose stored hash holds a NUL character, which must survive the database.
            string password = "secret";
            // Tries "secret", then "secret0", "secret1" and so on, until the hash for the server
            // user contains a NUL character. The round trip then covers a value that a string cut
            // at NUL would shorten.
            for (int i = 0; security.HashPassword(UserType.LoggingServer, password).IndexOf('\0') < 0; i++)
            {
                password = "secret" + i;
            }
            // The controller credentials are saved first, because OpenInterfaceTests stores its
            // own once and expects them in every LOGON line.
            string controllerUser = security.GetUserName(UserType.NetworkController);
            string controllerPassword = security.GetPassword(UserType.NetworkController);
            database.UpdateUserNamePassword(UserType.LoggingServer, "operator", password);
            database.UpdateUserNamePassword(UserType.NetworkController, "admin", "controller");
            try
            {
                SecurityAccess stored = new SecurityAccess(database.DataSource);
                Assert.Equal("operator", stored.GetUserName(UserType.LoggingServer));
                // The server user is checked only by hash: the stored value must equal a fresh
                // hash of the same password.
                Assert.Equal(stored.HashPassword(UserType.LoggingServer, password), stored.GetPasswordHash(UserType.LoggingServer));
                Assert.Equal("admin", stored.GetUserName(UserType.NetworkController));
                // The controller password reads back as plain text, as it is sent in the LOGON
                // line.
                Assert.Equal("controller", stored.GetPassword(UserType.NetworkController));
            }
            finally
            {
                // The server user is cleared to an empty name and password, and the controller
                // user gets its saved values back.
                database.UpdateUserNamePassword(UserType.LoggingServer, string.Empty, string.Empty);
                database.UpdateUserNamePassword(UserType.NetworkController, controllerUser, controllerPassword);
            }
        }

        [Fact]
        public void IncomingEventsAreStoredAndAFaultUpdateChangesItsRow()
        {
            // All three events share one time, so each group's query from that time to itself
            // finds exactly its own event.
            DateTime time = new DateTime(2020, 5, 6, 7, 8, 9);
            Log(Incoming("North", "OIDEG_FAULTEVENTGROUP", "enumDET_AmpFailed", TOIActionType.OIACT_NEW, 11, time));
            Log(Incoming("North", "OIDEG_GENERALEVENTGROUP", "enumDET_UnitConnect", TOIActionType.OIACT_NEW, 12, time));
            Log(Incoming("North", "OIDEG_CALLEVENTGROUP", "enumDET_CallStart", TOIActionType.OIACT_NEW, 13, time));

            // The ids 11, 12 and 13 follow the group order fault, general, call, the same order as
            // the three Log calls above.
            int id = 11;
            foreach (EventGroup group in new[] { EventGroup.FaultEvents, EventGroup.GeneralEvents, EventGroup.CallEvents })
            {
                // Recent events are filtered by system and may hold North events from other tests,
                // so only containment is checked.
                DataRowCollection recent = database.GetRecentEvents(group, new[] { "North" }).Tables[0].Rows;
                Assert.Contains(recent.Cast<DataRow>(), row => (int)row["ID"] == id);
                DataRowCollection stored = Stored(group, time, time, 1);
                Assert.Equal(1, stored.Count);
                Assert.Equal(id++, stored[0]["ID"]);
                Assert.Equal(time, stored[0]["Event Time"]);
            }

            DateTime acknowledged = time.AddMinutes(1);
            bool changed;
            // Id 11 again, with an acknowledged action, state and time, updates the existing fault
            // row instead of adding one, and changed reports that.
            database.UpdateEvent(Incoming("North", "OIDEG_FAULTEVENTGROUP", "enumDET_AmpFailed", TOIActionType.OIACT_ACKNOWLEDGED, 11, time,
                "OIDES_ACKNOWLEDGED", acknowledged), out changed);
            Assert.True(changed);
            // The expected status text comes from TranslateEventItem, so the check does not depend
            // on a literal.
            string status = TranslateEventItem.Status(EventState.Acknowledged);
            DataRow fault = null;
            // The update is written asynchronously, so the row is read again until its status
            // turns to acknowledged or about ten seconds pass.
            for (int i = 0; i < 50 && (fault == null || !status.Equals(fault["Status"])); i++)
            {
                Thread.Sleep(200);
                fault = Stored(EventGroup.FaultEvents, time, time, 1)[0];
            }
            Assert.Equal(status, fault["Status"]);
            Assert.Equal(acknowledged, fault["Acknowledge Time"]);
        }

        [Fact]
        public void HistoricalEventsAndCountBetweenTwoDates()
        {
            DateTime day = new DateTime(2021, 3, 4);
            Log(Incoming("North", "OIDEG_GENERALEVENTGROUP", "enumDET_UnitConnect", TOIActionType.OIACT_NEW, 21, day.AddHours(9)));
            Log(Incoming("South", "OIDEG_GENERALEVENTGROUP", "enumDET_UnitConnect", TOIActionType.OIACT_NEW, 22, day.AddHours(10)));
            // The third event falls on the following midnight. That is inside the window from day
            // to day plus one, but outside the twelve-hour window used below.
            Log(Incoming("North", "OIDEG_GENERALEVENTGROUP", "enumDET_UnitConnect", TOIActionType.OIACT_NEW, 23, day.AddDays(1)));
            // Waits until all three rows are written before the narrower queries run.
            Assert.Equal(3, Stored(EventGroup.GeneralEvents, day, day.AddDays(1), 3).Count);

            DataRowCollection all = database.GetHistoricalEvents(EventGroup.GeneralEvents, day, day.AddHours(12)).Tables[0].Rows;
            // Rows come back in time order: 09:00 (id 21), then 10:00 (id 22).
            Assert.Equal(new object[] { 21, 22 }, new[] { all[0]["ID"], all[1]["ID"] });
            // The system filter keeps North's 09:00 event and drops South's 10:00 event.
            DataRowCollection north = database.GetHistoricalEvents(EventGroup.GeneralEvents, day, day.AddHours(12), new[] { "North" }).Tables[0].Rows;
            Assert.Equal(1, north.Count);
            Assert.Equal(21, north[0]["ID"]);
            // The counts must agree with the row queries: 2 with no filter and 1 for North alone.
            Assert.Equal(2, database.GetHistoricalCount(EventGroup.GeneralEvents, day, day.AddHours(12)));
            Assert.Equal(1, database.GetHistoricalCount(EventGroup.GeneralEvents, day, day.AddHours(12), new[] { "North" }));
            // No system selected: no events, and no malformed query.
            Assert.Empty(database.GetHistoricalEvents(EventGroup.GeneralEvents, day, day.AddHours(12), new string[0]).Tables[0].Rows);
            Assert.Equal(0, database.GetHistoricalCount(EventGroup.GeneralEvents, day, day.AddHours(12), new string[0]));
        }

        [Fact]
        public void OldEventsAreRemovedToTheOverflowFileAndFlushed()
        {
            // An event three years old and one an hour old fall on either side of the expiry
            // period.
            DateTime old = DateTime.Today.AddYears(-3);
            DateTime recent = DateTime.Today.AddHours(-1);
            Log(Incoming("North", "OIDEG_GENERALEVENTGROUP", "enumDET_UnitConnect", TOIActionType.OIACT_NEW, 31, old));
            Log(Incoming("North", "OIDEG_GENERALEVENTGROUP", "enumDET_UnitConnect", TOIActionType.OIACT_NEW, 32, recent));
            Log(Incoming("North", "OIDEG_CALLEVENTGROUP", "enumDET_CallStart", TOIActionType.OIACT_NEW, 33, recent));
            // Both groups are awaited, so the expiry and the flush below act on rows that are
            // really stored.
            Assert.Equal(1, Stored(EventGroup.GeneralEvents, old, old, 1).Count);
            Assert.Equal(1, Stored(EventGroup.CallEvents, recent, recent, 1).Count);

            // The expiry the server runs each day, with the general events' settings (one year,
            // overflow file on).
            GeneralEventsAccess general = new GeneralEventsAccess(database.DataSource, database.GetExpirationInformation(EventGroup.GeneralEvents));
            // Deletes the three-year-old row and appends it to the group's overflow file. The
            // recent row stays.
            general.RemoveExpiredEvents();
            Assert.Equal(0, database.GetHistoricalCount(EventGroup.GeneralEvents, old, old));
            Assert.Equal(1, database.GetHistoricalCount(EventGroup.GeneralEvents, recent, recent));
            // Overflow lines are quoted CSV with the system name first and the id last, which the
            // checks below rely on.
            string[] archived = File.ReadAllLines(OverflowFolder + general.OverflowFile);
            Assert.Contains(archived, line => line.StartsWith("\"North\"") && line.EndsWith("\"31\""));
            Assert.DoesNotContain(archived, line => line.EndsWith("\"32\""));

            // The flags choose which groups to flush. Only the third is set, and the assertions
            // below show that it selects the call group.
            database.FlushEvents(false, false, true);
            // The range covers any stored time, so a count of zero means every call event left the
            // database, not only expired ones.
            Assert.Equal(0, database.GetHistoricalCount(EventGroup.CallEvents, DateTime.MinValue.AddYears(1), DateTime.Today.AddDays(1)));
            Assert.Empty(database.GetRecentEvents(EventGroup.CallEvents).Tables[0].Rows);
            // Flushed call events are appended to call.csv in the overflow folder.
            Assert.Contains(File.ReadAllLines(OverflowFolder + "call.csv"), line => line.EndsWith("\"33\""));
        }

        [Fact]
        public void DatabaseAndOverflowCriticalSizes()
        {
            Log(Incoming("North", "OIDEG_GENERALEVENTGROUP", "enumDET_UnitConnect", TOIActionType.OIACT_NEW, 41, new DateTime(2022, 1, 1)));
            // Waits for the write, so the database holds at least one event before sizes are
            // compared.
            Stored(EventGroup.GeneralEvents, new DateTime(2022, 1, 1), new DateTime(2022, 1, 1), 1);
            // Makes sure the fault overflow file exists and is not empty, so a critical size of
            // zero is exceeded.
            File.AppendAllText(OverflowFolder + "fault.csv", "\"North\"\r\n");

            // With the normal limits, neither the database nor the overflow files count as too
            // large.
            Assert.False(database.DatabaseLargerThanCriticalSize);
            Assert.False(database.OverflowFilesLargerThanCriticalSize);
            int criticalSize = database.DatabaseCriticalSize;
            // The database critical size is an isolated-store option, so it is changed inside the
            // scratch store. Zero makes any non-empty database exceed it.
            InScratchStore(delegate { database.DatabaseCriticalSize = 0; });
            // Only the fault group's overflow limit is set to zero. That is enough for the
            // overflow check to report true.
            database.UpdateExpirationValue(EventGroup.FaultEvents, ExpirationsAccess.ExpirationColumns.OverflowFileCriticalSize, 0);
            try
            {
                Assert.True(database.DatabaseLargerThanCriticalSize);
                Assert.True(database.OverflowFilesLargerThanCriticalSize);
            }
            finally
            {
                InScratchStore(delegate { database.DatabaseCriticalSize = criticalSize; });
                // Puts the overflow critical size back to 1000 for every group.
                database.UpdateExpirationValue(EventGroup.AllEvents, ExpirationsAccess.ExpirationColumns.OverflowFileCriticalSize, 1000);
            }
        }

        /// <summary>
        /// On start each group writes a copy of a stored row once, to learn the database's
        /// duplicate-key error; that failure must not keep its update thread from starting.
        /// </summary>
        [Fact]
        public void EventsAreStillWrittenAfterAStartOverStoredEvents()
        {
            // A minute of margin on each side keeps the window around events written during this
            // test.
            DateTime from = DateTime.Now.AddMinutes(-1);
            string[] server = new[] { "Logging Server" };
            // Writes a server event with id 81, so the general group holds a row that the
            // restarted object's start-up can try to write again.
            database.WriteEvent("Logging Server", "Logging Server started", "test", string.Empty, 81);
            // Polls until that row is stored, so the restart below finds it in the database.
            for (int i = 0; i < 50 && database.GetHistoricalCount(EventGroup.GeneralEvents, from, DateTime.Now.AddMinutes(1), server) == 0; i++)
            {
                Thread.Sleep(200);
            }

            // A second access object on the same file acts as a restarted server. Initialize runs
            // its start-up, including the duplicate-key probe described above.
            GeneralEventsAccess restarted = new GeneralEventsAccess(database.DataSource, database.GetExpirationInformation(EventGroup.GeneralEvents));
            restarted.Initialize(database.ConnectionsSystemNames);
            try
            {
                // Id 82 must be written by the new object's update thread. Two rows in the window
                // prove the thread started despite the failed probe.
                restarted.ServerEvent("Logging Server", "Logging Server started", "test", string.Empty, 82);
                int count = 0;
                for (int i = 0; i < 50 && count < 2; i++)
                {
                    Thread.Sleep(200);
                    count = database.GetHistoricalCount(EventGroup.GeneralEvents, from, DateTime.Now.AddMinutes(1), server);
                }
                Assert.Equal(2, count);
            }
            finally
            {
                // Disposed in finally, so the extra access object is released even when the count
                // check fails.
                restarted.Dispose();
            }
        }

        /// <summary>
        /// The date literals of the server's queries carry the time in the current culture's long
        /// time format, which in Finland is "13.30.00".
        /// </summary>
        [Fact]
        public void HistoricalCountInACultureWithItsOwnTimeFormat()
        {
            // The thread culture is swapped and restored in finally, so other tests keep their own
            // culture.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("fi-FI");
            try
            {
                DateTime day = new DateTime(2024, 6, 7);
                // An event at 13:30 and one at 01:30. Only 13:30 lies inside the 13:00 to 14:00
                // window queried below.
                Log(Incoming("North", "OIDEG_GENERALEVENTGROUP", "enumDET_UnitConnect", TOIActionType.OIACT_NEW, 61, day.AddHours(13.5)));
                Log(Incoming("North", "OIDEG_GENERALEVENTGROUP", "enumDET_UnitConnect", TOIActionType.OIACT_NEW, 62, day.AddHours(1.5)));
                // Waits until both rows are stored, so a count of exactly one means the window's
                // times were applied correctly.
                Stored(EventGroup.GeneralEvents, day, day.AddDays(1), 2);
                Assert.Equal(1, database.GetHistoricalCount(EventGroup.GeneralEvents, day.AddHours(13), day.AddHours(14)));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        /// <summary>
        /// Expiry archives and removes only faults that were reset; an active fault stays however
        /// old it is.
        /// </summary>
        [Fact]
        public void ExpiryKeepsActiveFaults()
        {
            DateTime old = DateTime.Today.AddYears(-2);
            // An event two years old is old enough to expire, but it keeps the new state.
            Log(Incoming("North", "OIDEG_FAULTEVENTGROUP", "enumDET_AmpFailed", TOIActionType.OIACT_NEW, 71, old));
            // The second fault arrives already reset, so it is the only one that expiry may
            // remove.
            Log(Incoming("North", "OIDEG_FAULTEVENTGROUP", "enumDET_AmpFailed", TOIActionType.OIACT_NEW, 72, old.AddHours(1), "OIDES_RESET"));
            // Both rows must be stored before expiry runs. Otherwise the missing row would pass
            // for a removed one.
            Assert.Equal(2, Stored(EventGroup.FaultEvents, old, old.AddHours(1), 2).Count);

            new FaultEventsAccess(database.DataSource, database.GetExpirationInformation(EventGroup.FaultEvents)).RemoveExpiredEvents();
            DataRowCollection left = database.GetHistoricalEvents(EventGroup.FaultEvents, old, old.AddHours(1)).Tables[0].Rows;
            Assert.Equal(1, left.Count);
            // The active fault with id 71 is the one left.
            Assert.Equal(71, left[0]["ID"]);
        }
    }
}
