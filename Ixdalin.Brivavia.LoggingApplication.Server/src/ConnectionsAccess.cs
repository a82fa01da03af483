/*
 * Reads the "Configured Systems" table, whose three columns are described in the columns array,
 * and turns its rows into a list of system names and a set of connection records. Initialization
 * errors are logged rather than thrown. Both properties rebuild their arrays from every table in
 * dataSet on each read, so changes to the data appear on the next access.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections;
using BRIVAVIAOPENINTERFACECOMSERVERLib;

namespace Ixdalin.Brivavia.LoggingApplication.Server
{
    internal class ConnectionsAccess : DataAccess
    {
        #region Enumerations (1) 

        /// <summary>
        /// Values are positions in each row's ItemArray and must stay in the same order as the
        /// columns array below.
        /// </summary>
        public enum ConnectionColumns : int
        {
            Enabled = 0,
            SystemName,
            SystemNameOrIpAddress
        }
        #endregion Enumerations 
        #region Fields (1) 

        /// <summary>
        /// Only "System Name" is a primary key; the other two columns use the short constructor, so
        /// they are neither keys nor allow empty values.
        /// </summary>
        private ColumnInformation[] columns = new ColumnInformation[]
			{
				new ColumnInformation("Enabled", OleDbType.Boolean, 2),
				new ColumnInformation("System Name", OleDbType.VarWChar, 50, true, false),
				new ColumnInformation("System Name or IP Address", OleDbType.VarWChar, 50)
			};

        #endregion Fields 

        #region Constructors (1) 

        public ConnectionsAccess(string dataSource)
            : base()
        {
            tableName = "Configured Systems";

            try
            {
                Initialize(dataSource, columns);
            }
            catch (Exception ex)
            {
                ServerApplication.getInstance().Log(
                    "Failed to initialize the configured systems." + ex.ToString());
            }
        }

        #endregion Constructors 

        #region Properties (2) 

        public string[] SystemNames
        {
            get
            {
                // The fixed entry "Logging Server" always comes first, followed by the name of
                // every enabled row. For rows (true, "A") and (false, "B") the result is {"Logging
                // Server", "A"}.
                ArrayList systemNames = new ArrayList();
                systemNames.Add("Logging Server");

                foreach (DataTable table in dataSet.Tables)
                {
                    foreach (DataRow r in table.Rows)
                    {
                        if ((bool)r.ItemArray[(int)ConnectionColumns.Enabled])
                            systemNames.Add((string)r.ItemArray[(int)ConnectionColumns.SystemName]);
                    }
                }
                string[] names = new string[systemNames.Count];
                systemNames.CopyTo(names);
                return names;
            }
        }

        public ConnectionInformation[] ConnectionInformations
        {
            get
            {
                ArrayList informations = new ArrayList();

                string ip, systemName, addressOrIp;
                bool enabled;
                int index;
                int port;

                foreach (DataTable table in dataSet.Tables)
                {
                    foreach (DataRow r in table.Rows)
                    {
                        addressOrIp = (string)r.ItemArray[(int)ConnectionColumns.SystemNameOrIpAddress];
                        systemName = (string)r.ItemArray[(int)ConnectionColumns.SystemName];
                        enabled = (bool)r.ItemArray[(int)ConnectionColumns.Enabled];
                        // Text before the first colon is taken as the address, so "host:1234"
                        // gives "host". A value with no colon, or one that starts with a colon
                        // (index 0), is used whole.
                        index = addressOrIp.IndexOf(":");
                        if (index > 0)
                        {
                            ip = addressOrIp.Substring(0, index);
                        }
                        else
                        {
                            ip = addressOrIp;
                        }
                        port = 0;
                        informations.Add(new ConnectionInformation(ip, port, systemName, enabled));
                    }
                }
                ConnectionInformation[] connectionInformations = new ConnectionInformation[informations.Count];
                informations.CopyTo(connectionInformations);
                return connectionInformations;
            }
        }

        #endregion Properties 
    }
}
