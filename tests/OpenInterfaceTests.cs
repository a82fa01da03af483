/*
 * Tests the server's controller-connection layer, OpenInterfaceClientArray, against fake
 * controllers on loopback addresses. ControllerPlayer listens as a controller would, answers the
 * first line with a fixed logon reply and records each line it receives. Each test configures
 * systems in the shared database, starts a client array as the server does, and waits on two
 * lists. One is the player's received lines, the other the notes taken from the array's connection
 * events. Each test calls Deinitialize inside the players' using blocks, so the clients disconnect
 * before the players close.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Ixdalin.Brivavia.LoggingApplication.Library;
using Ixdalin.Brivavia.LoggingApplication.Server;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// Plays a network controller behind the Open Interface stand-in: listens on the stand-in's
    /// default port (the server always passes port 0) at one loopback address, answers the logon
    /// line and records every line it receives.
    /// </summary>
    internal sealed class ControllerPlayer : IDisposable
    {
        /// <summary>
        /// Every player uses this port, so players differ only by their loopback address.
        /// </summary>
        public const int DEFAULT_PORT = 9401;

        private readonly TcpListener listener;
        private readonly string logonAnswer;
        /// <summary>
        /// This list is also the lock and monitor for every mutable field here. Each new line wakes
        /// all waiters through PulseAll.
        /// </summary>
        private readonly List<string> lines = new List<string>();
        /// <summary>
        /// The writer and client of the latest connection that passed logon. Send and
        /// CloseConnection use them.
        /// </summary>
        private StreamWriter writer;
        private TcpClient current;

        public ControllerPlayer(string address, string logonAnswer)
        {
            this.logonAnswer = logonAnswer;
            // Binding one specific loopback address lets several players share the port at the
            // same time.
            listener = new TcpListener(IPAddress.Parse(address), DEFAULT_PORT);
            listener.Start();
            // Accepting runs on a background thread, so the constructor returns once the listener
            // is up, and the thread cannot keep the test process alive.
            Thread accept = new Thread(Accept);
            accept.IsBackground = true;
            accept.Start();
        }

        private void Accept()
        {
            // The loop ends only when Dispose stops the listener and AcceptTcpClient throws one of
            // the exceptions caught below.
            try
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    // UTF-8 without a byte order mark is used on both sides, so no marker bytes
                    // come before the first line.
                    StreamReader reader = new StreamReader(client.GetStream(), new UTF8Encoding(false));
                    StreamWriter clientWriter = new StreamWriter(client.GetStream(), new UTF8Encoding(false));
                    // Replies end with a bare newline and are flushed at once, so the client reads
                    // each answer without delay.
                    clientWriter.NewLine = "\n";
                    clientWriter.AutoFlush = true;
                    // The first line is taken to be the logon and is recorded like any other line.
                    Add(reader.ReadLine());
                    clientWriter.WriteLine(logonAnswer);
                    // Any reply other than OIERROR_OK closes the connection at once, and the loop
                    // goes back to waiting for the next client. The refused-logon test depends on
                    // this.
                    if (logonAnswer != "OIERROR_OK")
                    {
                        client.Close();
                        continue;
                    }
                    // Only a connection that passed logon becomes current. A later one replaces
                    // it, for example after a reconnect.
                    lock (lines)
                    {
                        current = client;
                        writer = clientWriter;
                    }
                    // Each connection gets its own reader thread, so an old connection can still
                    // be draining while a new one is accepted.
                    Thread read = new Thread(delegate()
                    {
                        try
                        {
                            string line;
                            while ((line = reader.ReadLine()) != null)
                            {
                                Add(line);
                            }
                        }
                        catch (IOException)
                        {
                        }
                        catch (ObjectDisposedException)
                        {
                        }
                        // When reading ends, by end of stream or by one of the caught exceptions,
                        // the line <closed> is recorded. Tests wait for that line.
                        Add("<closed>");
                    });
                    read.IsBackground = true;
                    read.Start();
                }
            }
            catch (SocketException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
        }

        private void Add(string line)
        {
            lock (lines)
            {
                lines.Add(line);
                // Wakes every WaitFor blocked on this list, so each one counts the lines again.
                Monitor.PulseAll(lines);
            }
        }

        public string[] Lines
        {
            // Returns a copy taken under the lock, so callers can compare or enumerate it while
            // reader threads keep adding.
            get { lock (lines) { return lines.ToArray(); } }
        }

        /// <summary>
        /// Waits until the controller has received count lines equal to line.
        /// </summary>
        public bool WaitFor(string line, int count = 1, int timeout = 15000)
        {
            // The deadline is fixed once, so a wake-up for an unrelated line only shortens the
            // time left.
            DateTime end = DateTime.Now.AddMilliseconds(timeout);
            lock (lines)
            {
                // Counts exact matches each time it wakes. For example, a count of 2 for the LOGON
                // line waits for a second logon after a reconnect.
                while (lines.FindAll(delegate(string l) { return l == line; }).Count < count)
                {
                    TimeSpan left = end - DateTime.Now;
                    // Monitor.Wait releases the lock while blocked. It returns false when the time
                    // left runs out without a pulse, and the method then reports failure.
                    if (left <= TimeSpan.Zero || !Monitor.Wait(lines, left))
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        public void Send(string line)
        {
            lock (lines)
            {
                // Writes on the connection that last passed logon. The lock keeps this from
                // overlapping with a new connection replacing the writer.
                writer.WriteLine(line);
            }
        }

        public void CloseConnection()
        {
            lock (lines)
            {
                // Closing the socket from the controller's side is what the client array sees as a
                // broken connection.
                current.Close();
            }
        }

        public void Dispose()
        {
            // Stopping the listener ends the accept loop. Closing the current client then also
            // stops its reader.
            listener.Stop();
            lock (lines)
            {
                if (current != null)
                {
                    current.Close();
                }
            }
        }
    }

    public class OpenInterfaceTests
    {
        /// <summary>
        /// The controller credentials are stored once for the class and must appear unchanged in
        /// each LOGON line.
        /// </summary>
        private const string USER = "controller";
        private const string PASSWORD = "s3cret";
        /// <summary>
        /// One event time for every event this class sends. FindStored searches a minute either
        /// side of it.
        /// </summary>
        private static readonly DateTime TIME = new DateTime(2031, 3, 4, 10, 20, 30);

        /// <summary>
        /// The server's database for the tests (ServerDatabase), with the network controllers' user.
        /// </summary>
        static OpenInterfaceTests()
        {
            // Runs before the first test of this class, so the credentials are stored before any
            // client array logs on.
            ServerDatabase.Instance.UpdateUserNamePassword(UserType.NetworkController, USER, PASSWORD);
        }

        /// <summary>
        /// Configures the systems as the Options window does (enabled, name, address).
        /// </summary>
        internal static void ConfigureSystems(params object[] systems)
        {
            // Arguments come in groups of three: enabled, name and address. For example, (true,
            // "A", addr1, false, "B", addr2) gives two rows.
            DataTable table = LoggingApplicationDatabase.getInstance().Connections.Tables[0];
            foreach (DataRow row in table.Rows)
            {
                row.Delete();
            }
            for (int i = 0; i < systems.Length; i += 3)
            {
                table.Rows.Add(systems[i], systems[i + 1], systems[i + 2]);
            }
            // Saves the rows, so a client array started afterwards connects to the enabled
            // systems.
            LoggingApplicationDatabase.getInstance().UpdateConnections();
        }

        /// <summary>
        /// A fresh client array, joined and started as ServerApplication.Initialize does.
        /// </summary>
        private static OpenInterfaceClientArray Start(List<string> notes)
        {
            // Creates the array through its non-public constructor, so each test works with its
            // own new array.
            OpenInterfaceClientArray clients = (OpenInterfaceClientArray)Activator.CreateInstance(typeof(OpenInterfaceClientArray), true);
            // Handlers are attached before Initialize, so no connection event is missed. Each
            // event becomes a note such as "broken <name> <reason>" or "established <name>".
            clients.ConnectionBroken += delegate(object sender, ConnectionEventArgs arguments)
            {
                Note(notes, "broken " + arguments.SystemName + " " + arguments.Reason);
            };
            clients.ConnectionEstablished += delegate(object sender, ConnectionEventArgs arguments)
            {
                Note(notes, "established " + arguments.SystemName);
            };
            clients.Initialize();
            return clients;
        }

        private static void Note(List<string> notes, string note)
        {
            // Uses the same lock-and-pulse scheme as ControllerPlayer, with the notes list as the
            // monitor.
            lock (notes)
            {
                notes.Add(note);
                Monitor.PulseAll(notes);
            }
        }

        private static bool WaitFor(List<string> notes, string note, int count = 1)
        {
            // Same wait loop as ControllerPlayer.WaitFor, with a fixed limit of 15 seconds.
            DateTime end = DateTime.Now.AddSeconds(15);
            lock (notes)
            {
                while (notes.FindAll(delegate(string n) { return n == note; }).Count < count)
                {
                    TimeSpan left = end - DateTime.Now;
                    if (left <= TimeSpan.Zero || !Monitor.Wait(notes, left))
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        private static DataRow FindStored(EventGroup group, string systemName)
        {
            // Polls up to about ten seconds for a stored row of one system within a minute of
            // TIME, and returns null if none appears.
            for (int i = 0; i < 50; i++)
            {
                DataSet stored = LoggingApplicationDatabase.getInstance().GetHistoricalEvents(group, TIME.AddMinutes(-1), TIME.AddMinutes(1), new string[] { systemName });
                foreach (DataRow row in stored.Tables[0].Rows)
                {
                    // Returns the first row found. Each test stores at most one event per group
                    // and system.
                    return row;
                }
                Thread.Sleep(200);
            }
            return null;
        }

        [Fact]
        public void StartConnectsEnabledSystemsWithStoredCredentialsAndSubscribes()
        {
            // Only the first system is enabled. Both have a listening player, so a connection to
            // the disabled one would show up in its lines.
            ConfigureSystems(true, "OI start A", "127.0.0.2", false, "OI start B", "127.0.0.3");
            List<string> notes = new List<string>();
            using (ControllerPlayer enabled = new ControllerPlayer("127.0.0.2", "OIERROR_OK"))
            using (ControllerPlayer disabled = new ControllerPlayer("127.0.0.3", "OIERROR_OK"))
            {
                OpenInterfaceClientArray clients = Start(notes);
                try
                {
                    Assert.True(WaitFor(notes, "established OI start A"));
                    // The general subscription is sent last, so waiting for it means the whole
                    // logon sequence has arrived.
                    Assert.True(enabled.WaitFor("SUBSCRIBE\tOIDEG_GENERALEVENTGROUP\t1"));
                    // The exact order is the logon with the stored credentials, then subscriptions
                    // for the fault, call and general groups.
                    Assert.Equal(new string[] { "LOGON\t" + USER + "\t" + PASSWORD, "SUBSCRIBE\tOIDEG_FAULTEVENTGROUP\t1",
                        "SUBSCRIBE\tOIDEG_CALLEVENTGROUP\t1", "SUBSCRIBE\tOIDEG_GENERALEVENTGROUP\t1" }, enabled.Lines);
                    Assert.Empty(disabled.Lines);
                }
                finally
                {
                    clients.Deinitialize();
                }
            }
        }

        [Fact]
        public void RefusedLogonIsBadCredentialsAndUnreachableControllerIsConnectionLost()
        {
            // The second address has no player, so connecting to it fails.
            ConfigureSystems(true, "OI refused", "127.0.0.2", true, "OI unreachable", "127.0.0.4");
            List<string> notes = new List<string>();
            using (ControllerPlayer refusing = new ControllerPlayer("127.0.0.2", "OIERROR_BAD_CREDENTIALS"))
            {
                OpenInterfaceClientArray clients = Start(notes);
                try
                {
                    // A refused logon is reported with the reason BadCredentials. An unreachable
                    // controller is reported with Unknown.
                    Assert.True(WaitFor(notes, "broken OI refused BadCredentials"));
                    Assert.True(WaitFor(notes, "broken OI unreachable Unknown"));
                    Assert.DoesNotContain("established OI refused", notes);
                }
                finally
                {
                    clients.Deinitialize();
                }
            }
        }

        [Fact]
        public void BrokenConnectionIsReportedAndReconnected()
        {
            ConfigureSystems(true, "OI broken", "127.0.0.2");
            List<string> notes = new List<string>();
            using (ControllerPlayer controller = new ControllerPlayer("127.0.0.2", "OIERROR_OK"))
            {
                OpenInterfaceClientArray clients = Start(notes);
                try
                {
                    // Waits for the full logon sequence, so the close below hits an established
                    // connection.
                    Assert.True(controller.WaitFor("SUBSCRIBE\tOIDEG_GENERALEVENTGROUP\t1"));
                    // A close from the controller's side is reported as broken with the reason
                    // Unknown. The array then reconnects and logs on again, which gives the second
                    // established note and the second LOGON line.
                    controller.CloseConnection();
                    Assert.True(WaitFor(notes, "broken OI broken Unknown"));
                    Assert.True(WaitFor(notes, "established OI broken", 2));
                    Assert.True(controller.WaitFor("LOGON\t" + USER + "\t" + PASSWORD, 2));
                }
                finally
                {
                    clients.Deinitialize();
                }
            }
        }

        [Fact]
        public void FaultGeneralAndCallEventsReachTheDatabase()
        {
            ConfigureSystems(true, "OI events", "127.0.0.2");
            List<string> notes = new List<string>();
            using (ControllerPlayer controller = new ControllerPlayer("127.0.0.2", "OIERROR_OK"))
            {
                OpenInterfaceClientArray clients = Start(notes);
                try
                {
                    Assert.True(controller.WaitFor("SUBSCRIBE\tOIDEG_GENERALEVENTGROUP\t1"));
                    // Event lines are tab-separated: EVENT, the id, the action, then key=value
                    // fields. The Add. fields describe the originator.
                    string time = "EventAddTime=" + TIME.ToString("yyyy-MM-dd HH:mm:ss");
                    controller.Send("EVENT\t101\tOIACT_NEW\tEventGroup=OIDEG_FAULTEVENTGROUP\tEventType=enumDET_MemoryError\tEventState=OIDES_NEW\t" + time
                        + "\tFlashMemoryError=1\tEepromMemoryError=1\tAdd.OriginatorType=TOI_EVENT_ORIGINATOR_HARDWARE_UNIT\tAdd.UnitName=Amp 1\tAdd.UnitSerialNr=0x1a2f");
                    controller.Send("EVENT\t102\tOIACT_NEW\tEventGroup=OIDEG_GENERALEVENTGROUP\tEventType=enumDET_BoosterSpareSwitch\t" + time
                        + "\tSpareBoosterName=Booster 2\tSpareBoosterSerialNr=0x2b\tAdd.OriginatorType=TOI_EVENT_ORIGINATOR_BRIVAVIA\tAdd.UserName=operator\tAdd.IpAddress=192.168.0.5");
                    controller.Send("EVENT\t103\tOIACT_NEW\tEventGroup=OIDEG_CALLEVENTGROUP\tEventType=enumDET_CallStart\t" + time
                        + "\tCallPriority=40\tCallLiveSpeech=1\tCallOutputsNames=Zone 1,Zone 2\tAdd.OriginatorType=TOI_EVENT_ORIGINATOR_HARDWARE_INPUT\tAdd.UnitType=TOI_UNIT_TYPE_CALLSTATION\tAdd.UnitSerialNr=0x30\tAdd.AudioInputName=Mic");

                    // Each row holds the translated text. Serial numbers lose their 0x prefix, for
                    // example 0x1a2f becomes "SN 1a2f", and the two memory flags become "Flash,
                    // EEPROM".
                    DataRow fault = FindStored(EventGroup.FaultEvents, "OI events");
                    Assert.NotNull(fault);
                    Assert.Equal("Memory error", fault["Event Type"]);
                    Assert.Equal("New", fault["Status"]);
                    Assert.Equal("Amp 1 (SN 1a2f)", fault["Event Originator"]);
                    Assert.Equal("Flash, EEPROM", fault["Extra Information"]);

                    DataRow general = FindStored(EventGroup.GeneralEvents, "OI events");
                    Assert.NotNull(general);
                    Assert.Equal("Booster spare switch", general["Event Type"]);
                    // A user originator shows the user name with its IP in parentheses.
                    Assert.Equal("operator (IP 192.168.0.5)", general["Event Originator"]);
                    Assert.Equal("Booster 2 (SN 2b)", general["Extra Information"]);

                    DataRow call = FindStored(EventGroup.CallEvents, "OI events");
                    Assert.NotNull(call);
                    Assert.Equal("Call start", call["Event Type"]);
                    // A call station originator is its type, serial number and audio input. The
                    // extra information joins the priority, live speech and the output list in
                    // brackets.
                    Assert.Equal("Call Station (SN 30) Mic", call["Event Originator"]);
                    Assert.Equal("Priority 40, Speech, [Zone 1,Zone 2]", call["Extra Information"]);
                }
                finally
                {
                    clients.Deinitialize();
                }
            }
        }

        [Fact]
        public void FaultDeletedOnControllerIsStoredAsReset()
        {
            ConfigureSystems(true, "OI deleted", "127.0.0.2");
            List<string> notes = new List<string>();
            using (ControllerPlayer controller = new ControllerPlayer("127.0.0.2", "OIERROR_OK"))
            {
                OpenInterfaceClientArray clients = Start(notes);
                // The EventChanged notes let the test wait until each line has been handled before
                // it sends the next one.
                clients.EventChanged += delegate(object sender, EventChangedEventArgs arguments) { Note(notes, "event"); };
                try
                {
                    Assert.True(controller.WaitFor("SUBSCRIBE\tOIDEG_GENERALEVENTGROUP\t1"));
                    string fault = "\tEventGroup=OIDEG_FAULTEVENTGROUP\tEventType=enumDET_UnitMissing\tEventState=OIDES_NEW\tEventAddTime="
                        + TIME.ToString("yyyy-MM-dd HH:mm:ss") + "\tAdd.OriginatorType=TOI_EVENT_ORIGINATOR_HARDWARE_UNIT\tAdd.UnitName=Amp 3\tAdd.UnitSerialNr=7";
                    controller.Send("EVENT\t201\tOIACT_NEW" + fault);
                    Assert.True(WaitFor(notes, "event"));
                    // The same id with OIACT_REMOVED is expected to mark the stored fault as
                    // reset, not to delete its row.
                    controller.Send("EVENT\t201\tOIACT_REMOVED" + fault);
                    Assert.True(WaitFor(notes, "event", 2));

                    DataRow stored = null;
                    // The update is written asynchronously, so the row is read again until its
                    // status reads Reset.
                    for (int i = 0; i < 50 && (stored == null || !"Reset".Equals(stored["Status"])); i++)
                    {
                        Thread.Sleep(200);
                        stored = FindStored(EventGroup.FaultEvents, "OI deleted");
                    }
                    Assert.Equal("Reset", stored["Status"]);
                }
                finally
                {
                    clients.Deinitialize();
                }
            }
        }

        [Fact]
        public void AckAndResetAllFaultsReachEveryConnectedControllerAndCountFailures()
        {
            // All three systems are enabled, but only two have players, so one connection fails.
            ConfigureSystems(true, "OI ack A", "127.0.0.2", true, "OI ack B", "127.0.0.3", true, "OI ack down", "127.0.0.4");
            List<string> notes = new List<string>();
            using (ControllerPlayer first = new ControllerPlayer("127.0.0.2", "OIERROR_OK"))
            using (ControllerPlayer second = new ControllerPlayer("127.0.0.3", "OIERROR_OK"))
            {
                OpenInterfaceClientArray clients = Start(notes);
                try
                {
                    Assert.True(WaitFor(notes, "established OI ack A"));
                    Assert.True(WaitFor(notes, "established OI ack B"));

                    // With two of the three systems connected, the call returns 1, the unreachable
                    // system.
                    Assert.Equal(1, clients.AckAllFaults());
                    // The command must still reach both connected controllers.
                    Assert.True(first.WaitFor("ACKALLFAULTS"));
                    Assert.True(second.WaitFor("ACKALLFAULTS"));

                    Assert.Equal(1, clients.ResetAllFaults());
                    Assert.True(first.WaitFor("RESETALLFAULTS"));
                    Assert.True(second.WaitFor("RESETALLFAULTS"));
                }
                finally
                {
                    clients.Deinitialize();
                }
            }
        }

        [Fact]
        public void ExitDisconnectsEveryClient()
        {
            ConfigureSystems(true, "OI exit A", "127.0.0.2", true, "OI exit B", "127.0.0.3");
            List<string> notes = new List<string>();
            using (ControllerPlayer first = new ControllerPlayer("127.0.0.2", "OIERROR_OK"))
            using (ControllerPlayer second = new ControllerPlayer("127.0.0.3", "OIERROR_OK"))
            {
                OpenInterfaceClientArray clients = Start(notes);
                Assert.True(WaitFor(notes, "established OI exit A"));
                Assert.True(WaitFor(notes, "established OI exit B"));

                // Deinitialize is the server's exit path. Each controller receives DISCONNECT and
                // then sees its connection close.
                clients.Deinitialize();

                Assert.True(first.WaitFor("DISCONNECT"));
                Assert.True(first.WaitFor("<closed>"));
                Assert.True(second.WaitFor("DISCONNECT"));
                Assert.True(second.WaitFor("<closed>"));
                // A deliberate shutdown must not raise ConnectionBroken for any system.
                Assert.DoesNotContain(notes, delegate(string note) { return note.StartsWith("broken"); });
            }
        }
    }
}
