// Stand-in for System.Data.OleDb with the Microsoft Jet 4.0 provider (Access .mdb files), which
// does not exist here: only the classes and members the Logging Server calls. The work is handed
// to SQLite through Mono.Data.Sqlite; the Jet dialect of the server's SQL (TOP n, #m/d/yyyy time#
// literals, HAVING without GROUP BY) is rewritten for SQLite, integers come back as Int32 (also
// COUNT(*)), text kept in BLOB columns comes back as text, and failures are thrown as
// OleDbException. The Jet keys of the connection string are ignored; only its Data Source (a
// Windows path) is used.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public enum OleDbType
    {
        Integer = 3,
        Date = 7,
        Boolean = 11,
        VarWChar = 202
    }

    public sealed class OleDbConnection : DbConnection
    {
        private string connectionString = string.Empty;
        private SqliteConnection sqlite;

        public OleDbConnection()
        {
        }

        public OleDbConnection(string connectionString)
        {
            this.connectionString = connectionString;
        }

        public override string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value ?? string.Empty; }
        }

        /// <summary>The file named by the "Data Source" key, with the path's backslashes made native.</summary>
        public override string DataSource
        {
            get
            {
                foreach (string part in connectionString.Split(';'))
                {
                    int equals = part.IndexOf('=');
                    if (equals > 0 && string.Compare(part.Substring(0, equals).Trim(), "Data Source", StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        return part.Substring(equals + 1).Trim().Trim('"').Replace('\\', Path.DirectorySeparatorChar);
                    }
                }
                return string.Empty;
            }
        }

        public override string Database
        {
            get { return string.Empty; }
        }

        public override string ServerVersion
        {
            get { return sqlite == null ? string.Empty : sqlite.ServerVersion; }
        }

        public override ConnectionState State
        {
            get { return sqlite == null ? ConnectionState.Closed : sqlite.State; }
        }

        internal SqliteConnection Sqlite
        {
            get
            {
                if (State != ConnectionState.Open)
                {
                    throw new InvalidOperationException("The connection is not open.");
                }
                return sqlite;
            }
        }

        public override void Open()
        {
            if (State != ConnectionState.Closed)
            {
                throw new InvalidOperationException("The connection is already open.");
            }
            // Like Jet, a missing database file is an error rather than a new empty database.
            SqliteConnection connection = new SqliteConnection(string.Format("Data Source={0};FailIfMissing=True", DataSource));
            try
            {
                connection.Open();
            }
            catch (SqliteException exception)
            {
                connection.Dispose();
                throw new OleDbException(exception.Message, exception);
            }
            sqlite = connection;
        }

        public override void Close()
        {
            if (sqlite != null)
            {
                sqlite.Dispose();
                sqlite = null;
            }
        }

        public override void ChangeDatabase(string databaseName)
        {
            throw new NotSupportedException();
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            // Transactions are refused here, whereas BeginTransaction in System.Data.OleDb starts
            // one on the provider.
            throw new NotSupportedException();
        }

        protected override DbCommand CreateDbCommand()
        {
            OleDbCommand command = new OleDbCommand();
            command.Connection = this;
            return command;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Close();
            }
            base.Dispose(disposing);
        }
    }

    public sealed class OleDbCommand : DbCommand
    {
        private static readonly Regex Literals = new Regex(@"('(?:[^']|'')*'|\[[^\]]*\])");
        private static readonly Regex Top = new Regex(@"^\s*SELECT\s+TOP\s+(\d+)\s", RegexOptions.IgnoreCase);
        private static readonly Regex Date = new Regex(@"#([^#]*)#");
        private static readonly Regex Having = new Regex(@"\bHAVING\b", RegexOptions.IgnoreCase);
        private static readonly Regex GroupBy = new Regex(@"\bGROUP\s+BY\b", RegexOptions.IgnoreCase);

        private string commandText = string.Empty;
        private OleDbConnection connection;
        private readonly OleDbParameterCollection parameters = new OleDbParameterCollection();
        private int commandTimeout = 30;
        private CommandType commandType = CommandType.Text;
        private bool designTimeVisible = true;
        private UpdateRowSource updatedRowSource = UpdateRowSource.Both;

        public OleDbCommand()
        {
        }

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            this.commandText = cmdText;
            this.connection = connection;
        }

        public override string CommandText
        {
            get { return commandText; }
            set { commandText = value ?? string.Empty; }
        }

        public override int CommandTimeout
        {
            get { return commandTimeout; }
            // A negative timeout is stored as given; System.Data.OleDb throws ArgumentException
            // for it.
            set { commandTimeout = value; }
        }

        public override CommandType CommandType
        {
            get { return commandType; }
            // The type is only stored: StoredProcedure and TableDirect are still run as plain SQL
            // text here, while System.Data.OleDb treats the text as a procedure name or a table
            // name.
            set { commandType = value; }
        }

        public override bool DesignTimeVisible
        {
            get { return designTimeVisible; }
            set { designTimeVisible = value; }
        }

        public override UpdateRowSource UpdatedRowSource
        {
            get { return updatedRowSource; }
            set { updatedRowSource = value; }
        }

        public new OleDbConnection Connection
        {
            get { return connection; }
            set { connection = value; }
        }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = (OleDbConnection)value; }
        }

        public new OleDbParameterCollection Parameters
        {
            get { return parameters; }
        }

        protected override DbParameterCollection DbParameterCollection
        {
            get { return parameters; }
        }

        /// <summary>
        /// No transaction is kept: the getter always gives null and an assigned one is dropped,
        /// unlike System.Data.OleDb, which runs the command in it.
        /// </summary>
        protected override DbTransaction DbTransaction
        {
            get { return null; }
            set { }
        }

        /// <summary>
        /// Does nothing, whereas System.Data.OleDb asks the provider to cancel the running command.
        /// </summary>
        public override void Cancel()
        {
        }

        /// <summary>
        /// Does nothing here; System.Data.OleDb prepares the command on the provider.
        /// </summary>
        public override void Prepare()
        {
        }

        protected override DbParameter CreateDbParameter()
        {
            return new OleDbParameter();
        }

        public override int ExecuteNonQuery()
        {
            using (SqliteCommand command = CreateSqliteCommand())
            {
                try
                {
                    return command.ExecuteNonQuery();
                }
                catch (SqliteException exception)
                {
                    throw new OleDbException(exception.Message, exception);
                }
            }
        }

        public override object ExecuteScalar()
        {
            using (SqliteCommand command = CreateSqliteCommand())
            {
                try
                {
                    return OleDbDataReader.JetValue(command.ExecuteScalar());
                }
                catch (SqliteException exception)
                {
                    throw new OleDbException(exception.Message, exception);
                }
            }
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            SqliteCommand command = CreateSqliteCommand();
            try
            {
                return new OleDbDataReader(command.ExecuteReader(behavior), command);
            }
            catch (SqliteException exception)
            {
                command.Dispose();
                throw new OleDbException(exception.Message, exception);
            }
        }

        /// <summary>The command on the open SQLite connection, in SQLite's dialect, with the
        /// parameter values bound in order to the positional '?' markers.</summary>
        private SqliteCommand CreateSqliteCommand()
        {
            if (connection == null)
            {
                throw new InvalidOperationException("The command has no connection.");
            }
            SqliteCommand command = new SqliteCommand(ToSqlite(commandText), connection.Sqlite);
            command.CommandTimeout = commandTimeout;
            // Only Value is bound; name, direction, type and size are ignored, so an output
            // parameter never gets a value back, unlike System.Data.OleDb.
            foreach (OleDbParameter parameter in parameters)
            {
                SqliteParameter value = new SqliteParameter();
                value.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(value);
            }
            return command;
        }

        /// <summary>Rewrites Jet SQL for SQLite. [Bracketed names] and '?' need no change; string
        /// literals and bracketed names are left as they are.</summary>
        internal static string ToSqlite(string jet)
        {
            // Odd parts are 'literals' and [names]; even parts are the SQL around them.
            string[] parts = Literals.Split(jet);
            bool groupBy = false;
            for (int i = 0; i < parts.Length; i += 2)
            {
                groupBy |= GroupBy.IsMatch(parts[i]);
            }

            string limit = string.Empty;
            Match top = Top.Match(parts[0]);
            if (top.Success)
            {
                limit = " LIMIT " + top.Groups[1].Value;
                parts[0] = parts[0].Substring(0, top.Index) + "SELECT " + parts[0].Substring(top.Index + top.Length);
            }
            for (int i = 0; i < parts.Length; i += 2)
            {
                parts[i] = Date.Replace(parts[i], delegate(Match date) { return DateLiteral(date.Groups[1].Value); });
                if (!groupBy)
                {
                    // Jet applies a HAVING with no GROUP BY to the rows, as a WHERE.
                    parts[i] = Having.Replace(parts[i], "WHERE");
                }
            }
            return string.Concat(parts) + limit;
        }

        /// <summary>"m/d/yyyy time" (US date, time in the current culture) as SQLite text in the
        /// form Mono.Data.Sqlite stores dates in, so that comparisons order correctly.</summary>
        private static string DateLiteral(string text)
        {
            text = text.Trim();
            int space = text.IndexOf(' ');
            string[] date = (space < 0 ? text : text.Substring(0, space)).Split('/');
            DateTime value = new DateTime(int.Parse(date[2], CultureInfo.InvariantCulture),
                int.Parse(date[0], CultureInfo.InvariantCulture), int.Parse(date[1], CultureInfo.InvariantCulture));
            if (space >= 0)
            {
                value += DateTime.Parse(text.Substring(space + 1), CultureInfo.CurrentCulture, DateTimeStyles.NoCurrentDateDefault).TimeOfDay;
            }
            return "'" + value.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
        }
    }

    /// <summary>Hands on SQLite's reader, with integers as Int32 the way Jet returns them.</summary>
    public sealed class OleDbDataReader : DbDataReader
    {
        private readonly SqliteDataReader reader;
        private readonly SqliteCommand command;

        internal OleDbDataReader(SqliteDataReader reader, SqliteCommand command)
        {
            this.reader = reader;
            this.command = command;
        }

        /// <summary>Int32 for integers; text for a BLOB column, which is how the schema keeps
        /// text that may hold NUL characters (SQLite's text reading here stops at the first NUL).</summary>
        internal static object JetValue(object value)
        {
            if (value is long)
            {
                return Convert.ToInt32(value);
            }
            if (value is byte[])
            {
                return Encoding.UTF8.GetString((byte[])value);
            }
            return value;
        }

        public override int Depth { get { return reader.Depth; } }
        public override int FieldCount { get { return reader.FieldCount; } }
        public override bool HasRows { get { return reader.HasRows; } }
        public override bool IsClosed { get { return reader.IsClosed; } }
        public override int RecordsAffected { get { return reader.RecordsAffected; } }
        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }

        public override bool Read()
        {
            try
            {
                return reader.Read();
            }
            catch (SqliteException exception)
            {
                throw new OleDbException(exception.Message, exception);
            }
        }

        public override bool NextResult()
        {
            try
            {
                return reader.NextResult();
            }
            catch (SqliteException exception)
            {
                throw new OleDbException(exception.Message, exception);
            }
        }

        public override void Close()
        {
            reader.Close();
            command.Dispose();
        }

        public override Type GetFieldType(int ordinal)
        {
            Type type = reader.GetFieldType(ordinal);
            if (type == typeof(long))
            {
                return typeof(int);
            }
            return (type == typeof(byte[])) ? typeof(string) : type;
        }

        public override object GetValue(int ordinal)
        {
            return JetValue(reader.GetValue(ordinal));
        }

        public override int GetValues(object[] values)
        {
            int count = reader.GetValues(values);
            for (int i = 0; i < count; i++)
            {
                values[i] = JetValue(values[i]);
            }
            return count;
        }

        /// <summary>
        /// Converts any numeric value, where System.Data.OleDb throws InvalidCastException unless
        /// the column already holds an Int32.
        /// </summary>
        public override int GetInt32(int ordinal) { return Convert.ToInt32(reader.GetValue(ordinal)); }
        public override bool GetBoolean(int ordinal) { return reader.GetBoolean(ordinal); }
        public override byte GetByte(int ordinal) { return reader.GetByte(ordinal); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return reader.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override char GetChar(int ordinal) { return reader.GetChar(ordinal); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return reader.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override string GetDataTypeName(int ordinal) { return reader.GetDataTypeName(ordinal); }
        public override DateTime GetDateTime(int ordinal) { return reader.GetDateTime(ordinal); }
        public override decimal GetDecimal(int ordinal) { return reader.GetDecimal(ordinal); }
        public override double GetDouble(int ordinal) { return reader.GetDouble(ordinal); }
        public override float GetFloat(int ordinal) { return reader.GetFloat(ordinal); }
        public override Guid GetGuid(int ordinal) { return reader.GetGuid(ordinal); }
        public override short GetInt16(int ordinal) { return reader.GetInt16(ordinal); }
        public override long GetInt64(int ordinal) { return reader.GetInt64(ordinal); }
        public override string GetName(int ordinal) { return reader.GetName(ordinal); }
        public override int GetOrdinal(string name) { return reader.GetOrdinal(name); }
        public override string GetString(int ordinal) { return reader.GetString(ordinal); }
        public override bool IsDBNull(int ordinal) { return reader.IsDBNull(ordinal); }
        public override DataTable GetSchemaTable() { return reader.GetSchemaTable(); }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }
    }

    public sealed class OleDbDataAdapter : DbDataAdapter
    {
        public new OleDbCommand SelectCommand
        {
            get { return (OleDbCommand)base.SelectCommand; }
            set { base.SelectCommand = value; }
        }

        public new OleDbCommand InsertCommand
        {
            get { return (OleDbCommand)base.InsertCommand; }
            set { base.InsertCommand = value; }
        }

        public new OleDbCommand UpdateCommand
        {
            get { return (OleDbCommand)base.UpdateCommand; }
            set { base.UpdateCommand = value; }
        }

        public new OleDbCommand DeleteCommand
        {
            get { return (OleDbCommand)base.DeleteCommand; }
            set { base.DeleteCommand = value; }
        }
    }

    public sealed class OleDbParameter : DbParameter
    {
        private DbType dbType = DbType.String;
        private ParameterDirection direction = ParameterDirection.Input;
        private bool isNullable;
        private string parameterName = string.Empty;
        private int size;
        private string sourceColumn = string.Empty;
        private bool sourceColumnNullMapping;
        private DataRowVersion sourceVersion = DataRowVersion.Current;
        private object value;

        public OleDbParameter()
        {
        }

        public OleDbParameter(string name, OleDbType dataType, int size, string srcColumn)
        {
            this.parameterName = name;
            this.OleDbType = dataType;
            this.size = size;
            this.sourceColumn = srcColumn;
        }

        public OleDbParameter(string parameterName, OleDbType dbType, int size, ParameterDirection direction, bool isNullable,
            byte precision, byte scale, string srcColumn, DataRowVersion srcVersion, object value)
            : this(parameterName, dbType, size, srcColumn)
        {
            this.direction = direction;
            this.isNullable = isNullable;
            this.sourceVersion = srcVersion;
            this.value = value;
        }

        /// <summary>Kept for the caller only: SQLite takes each value as it comes.</summary>
        public OleDbType OleDbType { get; set; }

        public override DbType DbType { get { return dbType; } set { dbType = value; } }
        public override ParameterDirection Direction { get { return direction; } set { direction = value; } }
        public override bool IsNullable { get { return isNullable; } set { isNullable = value; } }
        public override string ParameterName { get { return parameterName; } set { parameterName = value; } }
        public override int Size { get { return size; } set { size = value; } }
        public override string SourceColumn { get { return sourceColumn; } set { sourceColumn = value; } }
        public override bool SourceColumnNullMapping { get { return sourceColumnNullMapping; } set { sourceColumnNullMapping = value; } }
        public override DataRowVersion SourceVersion { get { return sourceVersion; } set { sourceVersion = value; } }
        public override object Value { get { return value; } set { this.value = value; } }

        public override void ResetDbType()
        {
            dbType = DbType.String;
        }
    }

    public sealed class OleDbParameterCollection : DbParameterCollection
    {
        private readonly List<OleDbParameter> items = new List<OleDbParameter>();

        public OleDbParameter Add(OleDbParameter value)
        {
            items.Add(value);
            return value;
        }

        public override int Add(object value)
        {
            items.Add((OleDbParameter)value);
            return items.Count - 1;
        }

        public override void AddRange(Array values)
        {
            foreach (object value in values)
            {
                Add(value);
            }
        }

        public override int Count { get { return items.Count; } }
        public override object SyncRoot { get { return ((ICollection)items).SyncRoot; } }
        public override void Clear() { items.Clear(); }
        public override bool Contains(object value) { return items.Contains(value as OleDbParameter); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((ICollection)items).CopyTo(array, index); }
        public override IEnumerator GetEnumerator() { return items.GetEnumerator(); }
        public override int IndexOf(object value) { return items.IndexOf(value as OleDbParameter); }
        public override int IndexOf(string parameterName) { return items.FindIndex(delegate(OleDbParameter p) { return p.ParameterName == parameterName; }); }
        public override void Insert(int index, object value) { items.Insert(index, (OleDbParameter)value); }
        public override void Remove(object value) { items.Remove(value as OleDbParameter); }
        public override void RemoveAt(int index) { items.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { items.RemoveAt(IndexOf(parameterName)); }
        protected override DbParameter GetParameter(int index) { return items[index]; }
        protected override DbParameter GetParameter(string parameterName) { return items[IndexOf(parameterName)]; }
        protected override void SetParameter(int index, DbParameter value) { items[index] = (OleDbParameter)value; }
        protected override void SetParameter(string parameterName, DbParameter value) { items[IndexOf(parameterName)] = (OleDbParameter)value; }
    }

    public sealed class OleDbException : DbException
    {
        private readonly OleDbErrorCollection errors;

        internal OleDbException(string message, Exception inner)
            : base(message, inner)
        {
            // Errors always holds one OleDbError that carries only the message; System.Data.OleDb
            // fills it from the provider with NativeError, Source and SQLState as well.
            errors = new OleDbErrorCollection(new OleDbError(message));
        }

        public OleDbErrorCollection Errors
        {
            get { return errors; }
        }
    }

    public sealed class OleDbErrorCollection : ICollection
    {
        private readonly OleDbError[] items;

        internal OleDbErrorCollection(params OleDbError[] items)
        {
            this.items = items;
        }

        public OleDbError this[int index] { get { return items[index]; } }
        public int Count { get { return items.Length; } }
        public bool IsSynchronized { get { return false; } }
        public object SyncRoot { get { return this; } }
        public void CopyTo(Array array, int index) { items.CopyTo(array, index); }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }

    public sealed class OleDbError
    {
        private readonly string message;

        internal OleDbError(string message)
        {
            this.message = message;
        }

        public string Message
        {
            get { return message; }
        }

        public override string ToString()
        {
            return message;
        }
    }
}
