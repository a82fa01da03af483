// Stand-in for the Open Interface COM server's coclass BrivaviaOpenInterface_V0220Class and the network
// controller behind it, which do not exist here (no COM). It talks to a controller over TCP with a line
// protocol of its own (oi-protocol in the README), so a test or `nc -l` plays the controller. Only the
// members the Logging Server calls: connect, disconnect, setSubscriptionEvents, ackAllFaults,
// resetAllFaults and the events diagEvent and connectionBroken.
namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Net.Sockets;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Threading;

    public class BrivaviaOpenInterface_V0220Class
    {
        /// <summary>
        /// The controller's port when connect is given port 0.
        /// </summary>
        public const int DEFAULT_PORT = 9401;

        /// <summary>
        /// How long connect waits for the controller's answer to the credentials.
        /// </summary>
        private const int ANSWER_TIMEOUT = 10000;

        public event DIBrivaviaOpenInterfaceEvents_V0220_diagEventEventHandler diagEvent;

        public event DIBrivaviaOpenInterfaceEvents_V0220_connectionBrokenEventHandler connectionBroken;

        private Connection connection;

        /// <summary>
        /// Connects and logs on: sends the credentials and reads the controller's answer. An answer
        /// other than OIERROR_OK is thrown with the answer as the message.
        /// </summary>
        public virtual void connect(string ip, int port, string userName, string password)
        {
            Close();

            TcpClient tcpClient;
            try
            {
                tcpClient = new TcpClient(ip, port == 0 ? DEFAULT_PORT : port);
            }
            catch (SocketException)
            {
                throw new COMException(TIOErrorCode.OIERROR_UNABLE_TO_MAKE_CONNECTION.ToString());
            }

            Connection newConnection = new Connection(tcpClient);
            string answer;
            try
            {
                newConnection.Send(String.Format("LOGON\t{0}\t{1}", userName, password));
                tcpClient.ReceiveTimeout = ANSWER_TIMEOUT;
                answer = newConnection.Reader.ReadLine();
                tcpClient.ReceiveTimeout = 0;
            }
            catch (IOException)
            {
                answer = null;
            }

            if (answer != TIOErrorCode.OIERROR_OK.ToString())
            {
                newConnection.Close();
                throw new COMException(answer != null && answer.StartsWith("OIERROR_")
                    ? answer.Trim() : TIOErrorCode.OIERROR_UNABLE_TO_MAKE_CONNECTION.ToString());
            }

            lock (this)
            {
                connection = newConnection;
            }
            Thread reader = new Thread(delegate() { Read(newConnection); });
            reader.IsBackground = true;
            reader.Name = "OpenInterfaceReader";
            reader.Start();
        }

        public virtual void disconnect()
        {
            Send("DISCONNECT");
            Close();
        }

        public virtual void setSubscriptionEvents(bool subscription, TOIDiagEventGroup eventGroup)
        {
            Send(String.Format("SUBSCRIBE\t{0}\t{1}", eventGroup, subscription ? 1 : 0));
        }

        public virtual void ackAllFaults()
        {
            Send("ACKALLFAULTS");
        }

        public virtual void resetAllFaults()
        {
            Send("RESETALLFAULTS");
        }

        private void Send(string line)
        {
            Connection current;
            lock (this)
            {
                current = connection;
            }
            try
            {
                if (current == null)
                {
                    throw new IOException();
                }
                current.Send(line);
            }
            catch (IOException)
            {
                throw new COMException(TIOErrorCode.OIERROR_NO_CONNECTION.ToString());
            }
        }

        /// <summary>
        /// Closes the connection on the client's side; no connectionBroken follows.
        /// </summary>
        private void Close()
        {
            Connection old;
            lock (this)
            {
                old = connection;
                connection = null;
            }
            if (old != null)
            {
                old.Close();
            }
        }

        /// <summary>
        /// Each EVENT line becomes one diagEvent; the controller closing the connection raises
        /// connectionBroken.
        /// </summary>
        private void Read(Connection current)
        {
            try
            {
                string line;
                while ((line = current.Reader.ReadLine()) != null)
                {
                    string[] fields = line.TrimEnd('\r').Split('\t');
                    if (fields[0] != "EVENT" || fields.Length < 3)
                    {
                        continue;
                    }

                    Dictionary<string, string> values = new Dictionary<string, string>();
                    for (int i = 3; i < fields.Length; i++)
                    {
                        int equals = fields[i].IndexOf('=');
                        if (equals > 0)
                        {
                            values[fields[i].Substring(0, equals)] = fields[i].Substring(equals + 1);
                        }
                    }

                    int eventId;
                    TOIActionType action;
                    try
                    {
                        eventId = int.Parse(fields[1]);
                        action = (TOIActionType)Enum.Parse(typeof(TOIActionType), fields[2]);
                    }
                    catch (Exception)
                    {
                        // A line that gives no event id or action is not an event.
                        continue;
                    }

                    DIBrivaviaOpenInterfaceEvents_V0220_diagEventEventHandler handler = diagEvent;
                    if (handler != null)
                    {
                        handler(eventId, action, OpenInterfaceEventObject.CreateDiagEvent(values));
                    }
                }
            }
            catch (IOException)
            {
            }
            catch (ObjectDisposedException)
            {
            }

            if (!current.Closed)
            {
                current.Close();
                lock (this)
                {
                    if (connection == current)
                    {
                        connection = null;
                    }
                }
                DIBrivaviaOpenInterfaceEvents_V0220_connectionBrokenEventHandler handler = connectionBroken;
                if (handler != null)
                {
                    handler();
                }
            }
        }

        private sealed class Connection
        {
            private readonly TcpClient tcpClient;
            private readonly StreamWriter writer;
            public readonly StreamReader Reader;
            public volatile bool Closed;

            public Connection(TcpClient tcpClient)
            {
                this.tcpClient = tcpClient;
                Encoding encoding = new UTF8Encoding(false);
                Reader = new StreamReader(tcpClient.GetStream(), encoding);
                writer = new StreamWriter(tcpClient.GetStream(), encoding);
                writer.NewLine = "\n";
                writer.AutoFlush = true;
            }

            public void Send(string line)
            {
                lock (writer)
                {
                    writer.WriteLine(line);
                }
            }

            public void Close()
            {
                Closed = true;
                tcpClient.Close();
            }
        }
    }
}
