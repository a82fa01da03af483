/*
 * Manages the "Logging Expiration" table, whose rows hold per-group expiration and overflow
 * settings and whose columns are listed in the columns array. Rows are addressed by position,
 * using an EventGroup value cast to int as the row index. Readers turn a row into an
 * ExpirationInformation and fall back to the defaults on error. UpdateValue changes one column in
 * one or several rows, then calls UpdateData.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Ixdalin.Brivavia.LoggingApplication.Library;

namespace Ixdalin.Brivavia.LoggingApplication.Server
{
    internal class ExpirationsAccess : DataAccess
    {
        #region Enumerations (1) 

        /// <summary>
        /// Members give column positions in ItemArray and match the first five entries of the
        /// columns array. The ID key column is at position 5 and has no member.
        /// </summary>
        public enum ExpirationColumns 
        {
            EventPeriod = 0,
            EventPeriodUnit,
            EventOverflowFile,
			OverflowFileFolder,
			OverflowFileCriticalSize
        }
        #endregion Enumerations 
        #region Fields (2) 

        private ColumnInformation[] columns = new ColumnInformation[]
        { 
            new ColumnInformation("Event Period", OleDbType.Integer, 4),
            new ColumnInformation("Event Period Unit", OleDbType.Integer, 4),
            new ColumnInformation("Event Overflow File", OleDbType.Boolean, 2),
			new ColumnInformation("Overflow File Folder", OleDbType.VarWChar, OVERFLOW_FILE_FOLDER_MAX_SIZE),
			new ColumnInformation("Overflow File Critical Size", OleDbType.Integer, 4),
            new ColumnInformation("ID", OleDbType.Integer, 4, true, false)
        };

        /// <summary>
        /// Declared as a const, so the array initializer above can use it even though it appears
        /// later.
        /// </summary>
        private const int OVERFLOW_FILE_FOLDER_MAX_SIZE = 128;

        #endregion Fields 


        #region Constructors (1) 

        public ExpirationsAccess(string dataSource)
        {
            tableName = "Logging Expiration";

            try
            {
                Initialize(dataSource, columns);
            }
            catch (Exception ex)
            {
                ServerApplication.getInstance().Log(
                    string.Format("Failed to initialize the expiration periods. {0}", ex.ToString()));
            }
        }

        #endregion Constructors 

        #region Methods (1) 

        // Public Methods (1) 

        public ExpirationInformation GetExpirationInformation(EventGroup group)
        {
            try
            {
                // Any failure returns ExpirationInformation.Default instead of throwing. Examples
                // include a group index past the last row, or a null cell that fails the cast.
                DataRow r = dataSet.Tables[tableName].Rows[(int)group];
                int period = (int)r.ItemArray[(int)ExpirationColumns.EventPeriod];
                int periodUnit =(int) r.ItemArray[(int)ExpirationColumns.EventPeriodUnit];
                bool overflowEnabled = (bool)r.ItemArray[(int)ExpirationColumns.EventOverflowFile];
                string overflowFolder = (string) r.ItemArray[(int)ExpirationColumns.OverflowFileFolder];
                int criticalSize = (int) r.ItemArray[(int)ExpirationColumns.OverflowFileCriticalSize];
                return new ExpirationInformation(period, periodUnit, overflowEnabled, overflowFolder, criticalSize);
            }
            catch
            {
                return ExpirationInformation.Default;
            }
        }

        public void UpdateValue(EventGroup group, ExpirationColumns column, object newValue)
        {
            if (group != EventGroup.AllEvents)
            {
                // ItemArray hands back a copy, so the changed array must be assigned back to the
                // row for the edit to take effect.
                object[] values = dataSet.Tables[tableName].Rows[(int)group].ItemArray;
                values[(int)column] = newValue;
                dataSet.Tables[tableName].Rows[(int)group].ItemArray = values;
            }
            else
            {   // Update all rows
                // AllEvents rewrites rows 0 to 2, so the table must hold at least three rows, or
                // Rows[i] throws.
                for (int i = 0; i < 3; i++)
                {
                    object[] values = dataSet.Tables[tableName].Rows[i].ItemArray;
                    values[(int)column] = newValue;
                    dataSet.Tables[tableName].Rows[i].ItemArray = values;
                }

            }
            // Called once per UpdateValue call, even when several rows changed.
            UpdateData();
        }

		public string OverflowFolder
		{
			get
			{
                try
                {
                    // The folder comes from the first row only; any error returns the default
                    // folder.
                    DataRow r = dataSet.Tables[tableName].Rows[0];
                    return (string)r.ItemArray[(int)ExpirationColumns.OverflowFileFolder];
                }
                catch
                {
                    return ExpirationInformation.Default.OverflowFolder;
                }

			}
		}

		public int OverflowCriticalSize
		{
            get
            {
                // Also reads the first row, but without a catch, so an absent row or an empty cell
                // throws to the caller.
                DataRow r = dataSet.Tables[tableName].Rows[0];
                return (int)r.ItemArray[(int)ExpirationColumns.OverflowFileCriticalSize];
            }

		}

        #endregion Methods 
    }
}
