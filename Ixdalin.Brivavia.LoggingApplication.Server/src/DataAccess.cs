/*
 * Wraps one OLE DB adapter, its four commands, one connection and a cached DataSet for a single
 * table. Initialize is protected and tableName is not assigned in this class, so a subclass sets
 * tableName and then calls Initialize with a data source and column descriptions. Initialize
 * builds the SELECT, INSERT, UPDATE and DELETE text with positional ? parameters, maps the
 * columns, does a first fill and sets the primary key. GetData refills the shared cache,
 * GetDataCopy fills a new DataSet, and UpdateData writes row changes back. Every fill and update
 * takes a lock on the adapter object.
 */
namespace Ixdalin.Brivavia.LoggingApplication.Server
{
    using System;
    using System.Data;
    using System.Text;
    using System.Data.OleDb;
    using System.ComponentModel;

    internal class DataAccess : System.ComponentModel.Component
    {
        /// <summary>
        /// Caps the rows each select returns; SELECT_TOP turns it into the text "TOP 15000 ".
        /// </summary>
        protected const int SELECT_TOP_MAXIMUM_NUMBER = 15000;
        protected OleDbDataAdapter dataAdapter;
        protected OleDbCommand selectCommand;
        protected OleDbCommand insertCommand;
        protected OleDbCommand updateCommand;
        protected OleDbCommand deleteCommand;
        protected OleDbConnection connection;
        protected DataSet dataSet;
        protected string tableName;
        /// <summary>
        /// The trailing space lets the column list follow directly, giving e.g. "SELECT TOP 15000
        /// [A], [B]".
        /// </summary>
        protected readonly string SELECT_TOP = "TOP " + (SELECT_TOP_MAXIMUM_NUMBER).ToString() + " ";
        private System.ComponentModel.Container components = null;

        public DataAccess(IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);
            // Creates the adapter, commands, connection and DataSet; every other member assumes
            // these exist.
            InitializeComponent();
        }

        public DataAccess()
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            InitializeComponent();
        }

        #region Data access functions

        public DataSet GetData()
        {
            // The lock serializes fills and updates from threads that share this instance and its
            // one cached DataSet.
            lock (dataAdapter)
            {
                // Fill adds rows to a table that already exists, so clearing first leaves the
                // cache holding only the latest query result.
                dataSet.Clear();
                dataAdapter.Fill(dataSet, tableName);
            }
            // This is the shared cached instance, so a later GetData call refills the same object
            // the caller holds.
            return dataSet;
        }

        public DataSet GetDataCopy()
        {
            // A separate DataSet named after the table; the primary key that Initialize sets on
            // the cache is not set on this copy.
            DataSet dataCopy = new DataSet(tableName);
            lock (dataAdapter)
            {
                dataCopy.Clear();
                dataAdapter.Fill(dataCopy, tableName);
            }
            return dataCopy;
        }

        public virtual void UpdateData()
        {
            lock (dataAdapter)
            {
                // Runs the insert, update or delete command for each changed row of the cached
                // table, chosen by the row state.
                dataAdapter.Update(dataSet, tableName);
            }
        }

        public virtual void UpdateData(DataSet data)
        {
            lock (dataAdapter)
            {
                // Same as above for a caller's DataSet, e.g. one from GetDataCopy; its table must
                // be named tableName.
                dataAdapter.Update(data, tableName);
            }
        }

        #endregion Data Access Functions

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Contained components are disposed only on an explicit Dispose call, not when called
            // with disposing false.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        protected void Initialize( string dataSource, ColumnInformation[] columns )
        {
            // Appends the data source to the base connection string set in InitializeComponent,
            // which ends in ';' so the result stays well formed.
            this.connection.ConnectionString = String.Format("{0}Data Source={1}", this.connection.ConnectionString, dataSource);

            // Create column Mappings
            System.Data.Common.DataColumnMapping[] columnMap = new System.Data.Common.DataColumnMapping[columns.Length];
            for(int i = 0; i < columns.Length; i++)
            {
                columnMap[i] = new System.Data.Common.DataColumnMapping(columns[i].Name, columns[i].Name);
            }
            // Fill names its result "Table"; this mapping renames it to tableName and maps each
            // column onto the same name.
            this.dataAdapter.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] { new System.Data.Common.DataTableMapping("Table", this.tableName, columnMap)});

            // Create SELECT command text
            StringBuilder selectString = new StringBuilder("SELECT ");
            selectString.Append(this.SELECT_TOP);
            for (int i = 0; i < columns.Length; i++)
            {
                selectString.Append(String.Format("[{0}]", columns[i].Name));
                if (i < columns.Length - 1)
                {
                    selectString.Append(", ");
                }
            }
            selectString.Append(String.Format(" FROM [{0}]", this.tableName));
            this.selectCommand.CommandText = selectString.ToString();

            // Create INSERT command text
            StringBuilder valueString = new StringBuilder("");
            // For columns A and B this yields "INSERT INTO [T] ([A], [B]) VALUES (?, ?)".
            StringBuilder insertString = new StringBuilder(String.Format("INSERT INTO [{0}] (", this.tableName));
            for (int i = 0; i < columns.Length; i++)
            {
                insertString.Append(String.Format("[{0}]", columns[i].Name));
                valueString.Append("?");

                if (i < columns.Length - 1)
                {
                    insertString.Append(", ");
                    valueString.Append(", ");
                }

                // OLE DB parameters bind by position, so they are added in column order; the
                // source column takes each value from the row.
                this.insertCommand.Parameters.Add(new OleDbParameter(columns[i].Name, columns[i].Type, columns[i].Size, columns[i].Name));
            }
            insertString.Append(String.Format(") VALUES ({0})", valueString));
            this.insertCommand.CommandText = insertString.ToString();

            // Create UPDATE and DELETE command text
            int primaryCount = 0;
            // The key count tells the loop below when to stop adding " AND ".
            for (int i = 0; i < columns.Length; i++)
            {
                if (columns[i].Primary)
                {
                    primaryCount++;
                }
            }

            int keyConditionsWritten = 0;
            // For keys A and C the result is " WHERE ([A] = ?) AND ([C] = ?)".
            StringBuilder whereString = new StringBuilder(" WHERE ");
            StringBuilder updateString = new StringBuilder(String.Format("UPDATE [{0}] SET ", this.tableName));
            for (int i = 0; i < columns.Length; i++)
            {
                // Every column, key columns included, is written in the SET list.
                updateString.Append(String.Format("[{0}] = ?", columns[i].Name));
                if (columns[i].Primary)
                {
                    whereString.Append(String.Format("([{0}] = ?)", columns[i].Name));

                    keyConditionsWritten++;
                    if (keyConditionsWritten < primaryCount)
                    {
                        whereString.Append(" AND ");
                    }
                }
                if (i < columns.Length - 1)
                {
                    updateString.Append(", ");
                }

                // These "New" parameters take the row's current values in the order of the SET
                // placeholders.
                this.updateCommand.Parameters.Add(new OleDbParameter(String.Format("New{0}", columns[i].Name), columns[i].Type, columns[i].Size, columns[i].Name));
            }

            // Added only after all SET parameters so they line up with the WHERE placeholders; the
            // Original row version lets a changed key still find the stored row. E.g. A (key), B
            // gives "SET [A] = ?, [B] = ? WHERE ([A] = ?)" with NewA, NewB, OriginalA.
            for (int i = 0; i < columns.Length; i++)
            {
                if (columns[i].Primary)
                {
                    this.updateCommand.Parameters.Add(new OleDbParameter(String.Format("Original{0}", columns[i].Name), columns[i].Type, columns[i].Size, ParameterDirection.Input, false, 0, 0, columns[i].Name, DataRowVersion.Original, null));
                }
            }

            updateString.Append(whereString.ToString());
            this.updateCommand.CommandText = updateString.ToString();

            // DELETE reuses the same WHERE clause, so its only parameters are the original key
            // values.
            StringBuilder deleteString = new StringBuilder(String.Format("DELETE FROM [{0}]{1}", this.tableName, whereString));
            for (int i = 0; i < columns.Length; i++)
            {
                if (columns[i].Primary)
                {
                    this.deleteCommand.Parameters.Add(new OleDbParameter(String.Format("Original{0}", columns[i].Name), columns[i].Type, columns[i].Size, ParameterDirection.Input, false, 0, 0, columns[i].Name, DataRowVersion.Original, null));
                }
            }
            this.deleteCommand.CommandText = deleteString.ToString();

            // Do an initial fill
            this.dataSet.DataSetName = this.tableName;
            this.dataSet.Clear();
            // The table exists in the DataSet only after this fill, and the key setup below reads
            // its columns.
            this.dataAdapter.Fill(this.dataSet, this.tableName);

            // Set the primary key in the DataSet,
            // in case we have a primary key
            if (primaryCount > 0)
            {
                // Key columns keep their order from the columns array.
                DataColumn[] primaryKey = new DataColumn[primaryCount];
                DataColumnCollection myDataColumn = this.dataSet.Tables[this.tableName].Columns;
                int primaryArrayIndex = 0;
                for (int i = 0; i < columns.Length; i++)
                {
                    if (columns[i].Primary)
                    {
                        primaryKey[primaryArrayIndex] = myDataColumn[columns[i].Name];
                        primaryArrayIndex++;
                    }
                }
                this.dataSet.Tables[this.tableName].PrimaryKey = primaryKey;
            }
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataAdapter = new System.Data.OleDb.OleDbDataAdapter();
            this.selectCommand = new System.Data.OleDb.OleDbCommand();
            this.insertCommand = new System.Data.OleDb.OleDbCommand();
            this.updateCommand = new System.Data.OleDb.OleDbCommand();
            this.deleteCommand = new System.Data.OleDb.OleDbCommand();
            this.connection = new System.Data.OleDb.OleDbConnection();
            this.dataSet = new System.Data.DataSet();

            this.dataAdapter.DeleteCommand = this.deleteCommand;
            this.dataAdapter.InsertCommand = this.insertCommand;
            this.dataAdapter.SelectCommand = this.selectCommand;
            this.dataAdapter.UpdateCommand = this.updateCommand;
            this.selectCommand.Connection = this.connection;
            this.insertCommand.Connection = this.connection;
            this.updateCommand.Connection = this.connection;
            this.deleteCommand.Connection = this.connection;
            this.connection.ConnectionString = "Jet OLEDB:Global Partial Bulk Ops=2;Jet OLEDB:Registry Path=;Jet OLEDB:Database Locking Mode=1;Jet OLEDB:Database Password=;Password=;Jet OLEDB:Engine Type=5;Jet OLEDB:Global Bulk Transactions=1;Provider=\"Microsoft.Jet.OLEDB.4.0\";Jet OLEDB:System database=;Jet OLEDB:SFP=False;Extended Properties=;Mode=Share Deny None;Jet OLEDB:New Database Password=;Jet OLEDB:Create System Database=False;Jet OLEDB:Don\'t Copy Locale on Compact=False;Jet OLEDB:Compact Without Replica Repair=False;User ID=Admin;Jet OLEDB:Encrypt Database=False;";

            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
        }
        #endregion
    }
}
