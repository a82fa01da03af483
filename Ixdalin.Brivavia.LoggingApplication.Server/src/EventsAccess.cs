using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Text;
using System.Threading;

namespace Ixdalin.Brivavia.LoggingApplication.Server
{
	/// <summary>
	/// EventsAccess provides the implementation for the access of the events
	/// database.
	/// </summary>
	internal class EventsAccess : DataAccess, IDisposable
	{
		public string OverflowFolder
		{
			set
			{
				overflowFolder = value;
			}
		}

		public string OverflowFile
		{
			get
			{
				return overflowFile;
			}
		}

		#region Constants
		/// <summary>
		/// This is the maximum number of rows handled in one expiry pass.
		/// </summary>
		protected const int REMOVE_EXPIRED_EVENTS_NUMBER = 100000;
		protected const string OVERFLOW_FILE_EXTENSION = ".csv";
		protected const string ORDER_BY_TEXT = " ORDER BY";
		protected const string ORDER_DESCENDING_TEXT = " ORDER BY [Event Time] DESC";
		protected const string ORDER_ASCENDING_TEXT = " ORDER BY [Event Time] ASC"; 
		protected const int PRIMARY_KEY_NUMBER_OF_ITEMS = 3;
		
		/// <summary>
		/// This is an estimated number of bytes per event, so 1000 rows report 215000.
		/// </summary>
		private const int EVENT_RECORD_SIZE = 215;
		#endregion

		#region Enumerations
		public enum EventColumns
		{
			SystemName = 0,
			EventType = 1,
			EventTime = 2,
			EventOriginator = 3,
			ExtraInformation = 4,
			ID = 5
		}
		#endregion

		#region Members
		protected bool overflowEnabled;
		protected string overflowFolder;
		protected string overflowFile;
		protected ExpirationUnit expirationUnit;
		protected int expirationPeriod;
		protected Thread updateThread;
		protected bool stopUpdate;
		protected bool synchronized;
		protected static OleDbError duplicateError = null;

		private ColumnInformation[] columns = new ColumnInformation[]
		{
			new ColumnInformation("System Name", OleDbType.VarWChar, 50, true, false),
			new ColumnInformation("Event Type", OleDbType.VarWChar, 80, false, false),
			new ColumnInformation("Event Time", OleDbType.Date, 0, true, false), 
			new ColumnInformation("Event Originator", OleDbType.VarWChar, 50, false, true), 
			new ColumnInformation("Extra Information", OleDbType.VarWChar, 0, false, true), 					
			new ColumnInformation("ID", OleDbType.Integer, 0, true, false)
		};
		#endregion
	
		#region Constructors
		public EventsAccess()
		{
			stopUpdate = false;
			synchronized = false;
		}
		#endregion

		#region Implementation methods
		public void	Dispose()
		{
			// The update thread checks this flag after its one-second sleep.
			stopUpdate = true;
			if ((updateThread != null) && updateThread.IsAlive)
			{
				// Waits at most two seconds, so disposal does not hang on a slow update.
				updateThread.Join(2000);
			}
			base.Dispose();
		}

		/// <summary>Called to inform the event that some event info needs to be
		/// logged to the database.
		///
		/// This method is called by the various diagnostics objects when they
		/// need to log some event info to the database.
		/// </summary>
		/// <param name="eventInfo"></param>
		/// <param name="existingEventChanged"></param>
		/// <returns>Returns the data row that has just been added to the database.</returns>
		public virtual DataRow UpdateEvent(DiagEvent eventInfo, out bool existingEventChanged)
		{
			DataRow data = null;

			existingEventChanged = false;
			// The update thread takes the same lock, so adding rows cannot interleave with reading
			// and accepting changes.
			lock (dataSet)
			{
				try
				{
					// Key order is system name, event time, ID, matching the key columns in the
					// column list. A duplicate event is ignored and null is returned.
					object[] primaryKeys = GetPrimaryKeyValues(eventInfo);
					DataRow existingEvent = dataSet.Tables[tableName].Rows.Find(primaryKeys);
					if (existingEvent == null)
					{
						data = dataSet.Tables[tableName].Rows.Add 
							(new object[] {eventInfo.SystemName, TranslateEventItem.Type(eventInfo.Type), eventInfo.Time, 
							eventInfo.Originator, eventInfo.ExtraInformation, eventInfo.Id});
					}
				}
				catch(Exception exception)
				{
					ServerApplication.getInstance().Log(exception.ToString());
				}
			}
			return data;
			// Don't force an immediate update of the database - it can cause bad thread performance
			// when logging several events in a short period of time, e.g. due to a network failure reset.
		}

		/// <summary>Called to synchronize or flush the events in the dataset to the
		/// actual physical database.
		/// </summary>
		public virtual void FlushEvents()
		{
			// DateTime.MaxValue expires every stored event dated before that day. The in-memory
			// set is then reloaded, because rows may have left the database.
			RemoveExpiredEvents(DateTime.MaxValue);
			ReadDataSet(LoggingApplicationDatabase.getInstance().ConnectionsSystemNames);
		}

		/// <summary>Called by the diagnostics thread when it is in expiry mode.</summary>
		public virtual void RemoveExpiredEvents()
		{
			// If the unit matches no case, the cutoff is now.
			DateTime expiryDate = DateTime.Now;
			DateTime today = DateTime.Now;

			switch(expirationUnit)
			{
				case ExpirationUnit.Year :
					expiryDate = today.AddYears(-expirationPeriod);
					break;
				case ExpirationUnit.Month :
					expiryDate = today.AddMonths(-expirationPeriod);
					break;
				case ExpirationUnit.Week :
					// One week counts as seven days, so a period of 2 goes back 14 days.
					expiryDate = today.AddDays(-(7 * expirationPeriod));
					break;
				case ExpirationUnit.Day :
					expiryDate = today.AddDays(-(expirationPeriod));
					break;
			}
			RemoveExpiredEvents(expiryDate);
		}

		/// <summary>This method is just to present a unified interface to the 
		/// recent and historical tables.</summary>
		public virtual DataSet GetRecentEvents()
		{
			DataSet data;

			lock (dataSet)
			{
				data = dataSet.Copy();
			}
			return data;
		}

		/// <summary>This method gets the recent events for only the systems selected.</summary>
		/// <param name="selectedSystems"></param>
		public virtual DataSet GetRecentEvents(string[] selectedSystems)
		{
			StringBuilder filter = new StringBuilder("");

			// Add system names to the filter
			for (int i = 0; i < selectedSystems.Length; i++)
			{
				// Quotes in system names are doubled so that the filter text stays valid.
				filter.Append(string.Format("[{0}] = '{1}'", columns[(int)EventColumns.SystemName].Name, 
					EscapeSqlText(selectedSystems[i])));
				if (i < selectedSystems.Length - 1)
				{
					filter.Append(" OR ");
				}
			}
			// An empty selection matches only rows whose system name is empty.
			if (selectedSystems.Length == 0)
			{
				filter.Append(string.Format("[{0}] = ''", columns[(int)EventColumns.SystemName].Name));
			}

			lock (dataSet)
			{
				// Select the filtered rows and copy them into a new dataset
				DataView viewTable = dataSet.Tables[0].DefaultView;
				viewTable.RowFilter = filter.ToString();
				// Newest first. ID orders events that share the same time.
				viewTable.Sort = String.Format("[{0}] DESC, [{1}] DESC", 
					columns[(int)EventColumns.EventTime].Name, 
					columns[(int)EventColumns.ID].Name);
				DataSet newData = dataSet.Clone();
				DataTable newTable = newData.Tables[tableName];
				for (int i = 0; i < viewTable.Count; i++)
				{
					DataRow newRow;
					DataRow oldRow = viewTable[i].Row;
					newRow = newTable.NewRow();
					newRow.ItemArray = oldRow.ItemArray;
					newData.Tables[tableName].Rows.Add(newRow);
				}
				return newData;
			}
		}

		/// <summary>This method gets the historical events of all systems between the dates.</summary>
		/// <param name="maxHistoricalEvents"></param>
		/// <param name="startDate"></param>
		/// <param name="endDate"></param>
		public virtual DataSet GetHistoricalEvents(int maxHistoricalEvents, DateTime startDate, DateTime endDate)
		{
			OleDbCommand historicalSelect = CreateSelectCommand(maxHistoricalEvents);

			// Modify the command so it will get the historical events using the dates.
			StringBuilder newSelectCommand = new StringBuilder(historicalSelect.CommandText);
			// The index is taken before DESC becomes ASC. ORDER BY comes before DESC, so the
			// shortened text does not move this position.
			int whereIndex = newSelectCommand.ToString().IndexOf(ORDER_BY_TEXT);
			
			newSelectCommand.Replace("DESC", "ASC");

			//
			// Note : U.S. format SQL statements require months and days in the format MM/DD/YYYY. 
			// So by splitting out the date (as we do below) we can format the date as required.
			//
			string format = " WHERE ([{0}] >= #{1}/{2}/{3} {4}#) AND ([{0}] <= #{5}/{6}/{7} {8}#)";
			object[] splitDates = new object[]
			{
				columns[(int)EventColumns.EventTime].Name,
				startDate.Month.ToString(), startDate.Day.ToString(), startDate.Year.ToString(),
				startDate.ToLongTimeString(),
				endDate.Month.ToString(), endDate.Day.ToString(), endDate.Year.ToString(),
				endDate.ToLongTimeString()
			};

			StringBuilder where = new StringBuilder(string.Format(format, splitDates));
			
			newSelectCommand = newSelectCommand.Insert(whereIndex, where);

			historicalSelect.CommandText = newSelectCommand.ToString();

			DataSet historicalEvents = null;
			lock (dataAdapter)
			{
				// The shared adapter's select command is swapped only under the lock and restored
				// afterwards.
				dataAdapter.SelectCommand = historicalSelect;
				historicalEvents = GetDataCopy();
				dataAdapter.SelectCommand = selectCommand;
			}
			return historicalEvents;
		}

		/// <summary>This method gets the historical events of the selected systems between the dates.</summary>
		/// <param name="maxHistoricalEvents"></param>
		/// <param name="startDate"></param>
		/// <param name="endDate"></param>
		public virtual DataSet GetHistoricalEvents(int maxHistoricalEvents, DateTime startDate,
			DateTime endDate, string[] selectedSystems)
		{		
			OleDbCommand historicalSelect = CreateSelectCommand(maxHistoricalEvents);

			// Modify the command so it will get the historical events using the dates.
			StringBuilder newSelectCommand = new StringBuilder(historicalSelect.CommandText);
			// The index is taken before DESC becomes ASC. ORDER BY comes before DESC, so the
			// shortened text does not move this position.
			int whereIndex = newSelectCommand.ToString().IndexOf(ORDER_BY_TEXT);

			newSelectCommand.Replace("DESC", "ASC");

			//
			// Note : U.S. format SQL statements require months and days in the format MM/DD/YYYY. 
			// So by splitting out the date (as we do below) we can format the date as required.
			//
			string format = " WHERE ([{0}] >= #{1}/{2}/{3} {4}#) AND ([{0}] <= #{5}/{6}/{7} {8}#)";
			object[] splitDates = new object[]
			{
				columns[(int)EventColumns.EventTime].Name,
				startDate.Month.ToString(), startDate.Day.ToString(), startDate.Year.ToString(),
				startDate.ToLongTimeString(),
				endDate.Month.ToString(), endDate.Day.ToString(), endDate.Year.ToString(),
				endDate.ToLongTimeString()
			};

			StringBuilder where = new StringBuilder(string.Format(format, splitDates));
			where.Append(" AND (");
			if (selectedSystems.Length > 0)
			{
				for (int j = 0; j < selectedSystems.Length; j++)
				{
					where.Append(string.Format("([{0}] = '{1}')", columns[(int)EventColumns.SystemName].Name, 
						EscapeSqlText(selectedSystems[j])));
					if (j < selectedSystems.Length - 1)
					{
						where.Append(" OR ");
					}
				}
			}
			else
			{
				where.Append(string.Format("[{0}] = ''", columns[(int)EventColumns.SystemName].Name));
			}
			where.Append(")");
			newSelectCommand = newSelectCommand.Insert(whereIndex, where);

			historicalSelect.CommandText = newSelectCommand.ToString();
			DataSet historicalEvents = null;
			lock (dataAdapter)
			{
				dataAdapter.SelectCommand = historicalSelect;
				historicalEvents = GetDataCopy();
				dataAdapter.SelectCommand = selectCommand;
			}
			return historicalEvents;
		}

		/// <summary>This method counts the historical events of the selected systems between the dates.</summary>
		/// <param name="startDate"></param>
		/// <param name="endDate"></param>
		public virtual int GetHistoricalCount(DateTime startDate, DateTime endDate, string[] selectedSystems)
		{
			OleDbCommand eventCountSelect = CreateSelectCommand();

			//
			// Note : U.S. format SQL statements require months and days in the format MM/DD/YYYY. 
			// So by splitting out the date (as we do below) we can format the date as required.
			//
			string format = "SELECT Count([{0}]) AS CountOfEvents FROM [{1}] HAVING ([{0}]>=#{2}/{3}/{4} {5}# AND [{0}]<=#{6}/{7}/{8} {9}# AND (";
			object[] splitDates = new object[]
			{
				columns[(int)EventColumns.EventTime].Name,
				tableName,
				startDate.Month.ToString(), startDate.Day.ToString(), startDate.Year.ToString(),
				startDate.ToLongTimeString(),
				endDate.Month.ToString(), endDate.Day.ToString(), endDate.Year.ToString(),
				endDate.ToLongTimeString()
			};

			StringBuilder countQuery = new StringBuilder(string.Format(format, splitDates));

			if (selectedSystems.Length > 0)
			{
				for (int j = 0; j < selectedSystems.Length; j++)
				{
					countQuery.Append(string.Format("([{0}] = '{1}')", columns[(int)EventColumns.SystemName].Name, 
						EscapeSqlText(selectedSystems[j])));
					if (j < selectedSystems.Length - 1)
					{
						countQuery.Append(" OR ");
					}
				}
			}
			else
			{
				countQuery.Append(string.Format("[{0}] = ''", columns[(int)EventColumns.SystemName].Name));
			}
			countQuery.Append("))");

			eventCountSelect.CommandText = countQuery.ToString();

			DataSet countEvents = new DataSet();
			lock (dataAdapter)
			{
				dataAdapter.SelectCommand = eventCountSelect;
				dataAdapter.Fill(countEvents, tableName);
				dataAdapter.SelectCommand = selectCommand;
			}
			// The count query returns one row holding the count in its first column.
			return (int)countEvents.Tables[0].Rows[0].ItemArray[0];
		}

		/// <summary>This method counts the historical events of all systems between the dates.</summary>
		/// <param name="startDate"></param>
		/// <param name="endDate"></param>
		public virtual int GetHistoricalCount(DateTime startDate, DateTime endDate)
		{
			OleDbCommand eventCountSelect = CreateSelectCommand();

			//
			// Note : U.S. format SQL statements require months and days in the format MM/DD/YYYY. 
			// So by splitting out the date (as we do below) we can format the date as required.
			//
			string format = "SELECT Count([{0}]) AS CountOfEvents FROM [{1}] HAVING ([{0}]>=#{2}/{3}/{4} {5}# AND [{0}]<=#{6}/{7}/{8} {9}#)";
			object[] splitDates = new object[]
			{
				columns[(int)EventColumns.EventTime].Name,
				tableName,
				startDate.Month.ToString(), startDate.Day.ToString(), startDate.Year.ToString(),
				startDate.ToLongTimeString(),
				endDate.Month.ToString(), endDate.Day.ToString(), endDate.Year.ToString(),
				endDate.ToLongTimeString()
			};
			
			StringBuilder countQuery = new StringBuilder(string.Format(format, splitDates));

			eventCountSelect.CommandText = countQuery.ToString();

			DataSet countEvents = new DataSet();
			lock (dataAdapter)
			{
				dataAdapter.SelectCommand = eventCountSelect;
				dataAdapter.Fill(countEvents, tableName);
				dataAdapter.SelectCommand = selectCommand;
			}
			return (int)countEvents.Tables[0].Rows[0].ItemArray[0];
		}

		public override void UpdateData()
		{
		}

		public void ServerEvent(String systemName, String eventType, String originator, 
			String information, int id)
		{
			try
			{
				lock (dataSet)
				{
					// The key values must follow the order of the key columns: system name, time,
					// ID.
					object[] primaryKeys = {systemName, DateTime.Now, id};
					DataRow existingEvent = dataSet.Tables[tableName].Rows.Find(primaryKeys);
					if (existingEvent == null)
					{
						dataSet.Tables[tableName].Rows.Add 
							(new object[] {systemName, eventType, DateTime.Now.ToString("G"), 
							originator, information, id});
					}
				}
			}
			catch(Exception exception)
			{
				ServerApplication.getInstance().Log(exception.ToString());
			}
			try
			{
				UpdateData();
			}
			catch(Exception exception)
			{
				ServerApplication.getInstance().Log(exception.ToString());
			}
		}

		public virtual int TableSize
		{
			get
			{
				// Estimated record size.
				String selectCommand = String.Format("SELECT COUNT(*) FROM [{0}]", tableName);
				OleDbConnection connection = new OleDbConnection(this.connection.ConnectionString);
				OleDbCommand eventCountSelect = new OleDbCommand(selectCommand, connection);
				connection.Open();
				int recordCount = (int)eventCountSelect.ExecuteScalar();
				connection.Close();
				// The result is an estimate from the row count, not the real file size.
				return recordCount * EVENT_RECORD_SIZE;
			}
		}

		public virtual void Synchronize(String systemName)
		{
		}

		public bool Synchronized
		{
			get { return synchronized; }
			set { synchronized = true; }
		}

		public virtual void RemoveOldestRowsPerSystem()
		{
			LoggingApplicationDatabase database = LoggingApplicationDatabase.getInstance();
			int maxRecentEvents = database.DatabaseMaxRecentEvents;
			String[] systems = database.ConnectionsSystemNames;
			lock (dataSet)
			{
				for (int i = 0; i < systems.Length; i++)
				{
					DataView viewTable = dataSet.Tables[0].DefaultView;
					viewTable.RowFilter = String.Format("[{0}] = '{1}'", columns[(int)EventColumns.SystemName].Name, EscapeSqlText(systems[i]));
					// An ascending time sort puts the oldest rows first.
					viewTable.Sort = String.Format("[{0}]", columns[(int)EventColumns.EventTime].Name);

					// If beyond maximum remove the oldest n (where n is number beyond maximum)
					// removing events that are still active, in the process.
					if (viewTable.Count > maxRecentEvents)
					{
						// Example: 120 rows with a maximum of 100 removes the 20 oldest rows. Rows
						// reported as active are skipped, so fewer may be removed.
						int numberToRemove = viewTable.Count - maxRecentEvents;
						int eventPosition = 0;
						for (int j = 0; j < numberToRemove; j++)
						{
							// Remove the oldest n rows for this system.
							bool rowRemoved = false;
							do
							{
								// Once every remaining row is active, the outer loop is ended.
								if(eventPosition < viewTable.Count)
								{
									DataRow row = viewTable[eventPosition].Row;
									if (!IsActive(row))
									{
										dataSet.Tables[0].Rows.Remove(row);
										rowRemoved = true;
									}
									else
									{
										eventPosition++;
									}
								}
								else
								{
									// No more to delete
									j = numberToRemove;
									break;
								}
							}
							while (!rowRemoved);
						}
					}
				}
			}
		}

		public virtual void Initialize(String[] systems)
		{
			try
			{
				ReadDataSet(systems);

				lock (dataSet)
				{
					try
					{
						// A copy of an existing row is written once to make the database report
						// its duplicate-key error. That first error is kept in duplicateError so
						// CheckForErrors can stay quiet about later duplicates.
						if (duplicateError == null) 
						{
							if (dataSet.Tables[tableName].Rows.Count > 0)
							{
								DataSet newDataSet = dataSet.Clone();
								DataRow newRow = newDataSet.Tables[tableName].NewRow();
								DataRow firstRow = dataSet.Tables[tableName].Rows[0];
								newRow.ItemArray = firstRow.ItemArray;
								newDataSet.Tables[tableName].Rows.Add(newRow);
								lock(dataAdapter)
								{
									base.UpdateData(newDataSet);
								}
							}
						}
					}
					catch(OleDbException oleDbException)
					{
						if (oleDbException.Errors.Count > 0)
						{
							duplicateError = oleDbException.Errors[0];
						}
					}
				}
				updateThread = new Thread(new ThreadStart(Update));
				updateThread.Name = "Update " + tableName;
				updateThread.Start();
			}
			catch (Exception exception)
			{
				ServerApplication.getInstance().Log(exception.ToString());
			}
			// With this set, a failing row gets a RowError and the remaining rows are still
			// written. CheckForErrors relies on those RowError values.
			dataAdapter.ContinueUpdateOnError = true;
		}
		#endregion

		#region Utility methods
		protected void Initialize(string dataSource)
		{
			try
			{
				Initialize(dataSource, columns);
			}
			catch(Exception exception)
			{
				ServerApplication.getInstance().Log(String.Format("Failed to initialize the events. {0}", 
					exception.ToString()));
			}
			// The query methods find ORDER_BY_TEXT in this command to insert their WHERE clause,
			// and they swap this DESC for ASC.
			selectCommand.CommandText += ORDER_DESCENDING_TEXT;
		}

		/// <summary>This method commences the process of removing expired events.
		///
		/// Events that comply with the expiry criteria (time) are removed from the
		/// dataset and added to the database. But only for expiry times that are
		/// after the specified time.
		/// 
		/// If the database already contains a set of expiry times, the ones that are 
		/// after this time must be updated in the database. Once a set of expiry times 
		/// are found that do not contain updatable expiry times, then the selection 
		/// criteria is set to be later than the latest updatable expiry time, the 
		/// database is purged and then updated. The process repeats until a set is 
		/// found that do not contain updatable expiry times.
		/// 
		/// The purging criteria becomes the lower limit when looking for the expiry
		/// times to update in the database.
		/// </summary>
		protected virtual void RemoveExpiredEvents(DateTime dateTime)
		{
			try
			{
				bool insertRecords;
				object[] lastEventValues = null;

				do
				{
					// Each pass fetches at most REMOVE_EXPIRED_EVENTS_NUMBER of the oldest rows,
					// so a large backlog is worked off over several passes.
					DataSet expiredEvents = GetExpiredEvents(dateTime);
					DateTime lastEventTime = DateTime.MinValue;

					int numberOfExpiredEvents = expiredEvents.Tables[tableName].Rows.Count;
					int numberOfRemovedEvents = 0;

					if (numberOfExpiredEvents > 0)
					{
						insertRecords = true;
						numberOfExpiredEvents = expiredEvents.Tables[tableName].Rows.Count;
						DataRow lastRow = expiredEvents.Tables[tableName].Rows[numberOfExpiredEvents - 1];
						lastEventTime = EventTime(lastRow);
						// If this pass ends on the same last row as the previous pass, nothing was
						// removed, so the loop stops instead of fetching the same batch forever.
						if (lastEventValues != null)
						{
							object[] itemArray = lastRow.ItemArray;
							if (itemArray.Length == lastEventValues.Length)
							{
								bool inAllColumns = true;
								for (int i = 0; i < itemArray.Length; i++)
								{
									if (!lastEventValues[i].Equals(itemArray[i]))
									{
										inAllColumns = false;
										break;
									}
								}
								if (inAllColumns)
								{
									insertRecords = false;
								}
							}
						}
					}
					else
					{
						insertRecords = false;
					}

					if (overflowEnabled)
					{
						// Get the last character in the overflow folder
						switch ( overflowFolder[ overflowFolder.Length - 1 ] )
						{
							case '/':
								break;
							case '\\':
								break;
							default:
								// Append terminating '\\' for folder
								overflowFolder += @"\";
								break;
						};

						try
						{						
							FileStream fileStream = File.Open(overflowFolder + overflowFile, FileMode.Append, FileAccess.Write, FileShare.Read);
							StreamWriter streamWriter = new StreamWriter(fileStream);

							foreach (DataRow row in expiredEvents.Tables[tableName].Rows)
							{
								try
								{
									if (WriteToFile(row, streamWriter))
									{
										// A row is deleted only after it has been written to the
										// file, so a failed write leaves that event in the
										// database.
										row.Delete();
										numberOfRemovedEvents++;
									}
								}
								catch(Exception exception)
								{
									ServerApplication.getInstance().Log(exception.ToString());
								}
							}

							streamWriter.Flush();
							streamWriter.Close();
						}
						catch (Exception exception)
						{
							ServerApplication.getInstance().Log(exception.ToString());
						}
					}
					else
					{
						RemoveEvents(expiredEvents);
						numberOfRemovedEvents = numberOfExpiredEvents;
					}
					// When more than half of this batch was archived or removed, one DELETE up to
					// the last event time clears the database faster than row-by-row deletes. For
					// example, 100000 expired rows with 60000 written to file takes the batch
					// path, while 40000 written goes through the per-row adapter update.
					if (numberOfRemovedEvents > numberOfExpiredEvents / 2)
					{
						BatchDeleteEventsFromDB(lastEventTime, expiredEvents);
					}
					else
					{
						base.UpdateData(expiredEvents);
					}

					numberOfExpiredEvents = expiredEvents.Tables[tableName].Rows.Count;
					if (numberOfExpiredEvents > 0)
					{
						lastEventValues = expiredEvents.Tables[tableName].Rows[numberOfExpiredEvents -1].ItemArray;
					}
					else
					{
						lastEventValues = null;
					}
					expiredEvents.Dispose();
					GC.Collect();

				} while (insertRecords);
			}
			catch(Exception exception)
			{
				ServerApplication.getInstance().Log(exception.ToString());
			}
		}

		protected virtual bool WriteToFile(DataRow row, StreamWriter streamWriter)
		{
			StringBuilder text = new StringBuilder("");
			for (int i = 0; i < row.ItemArray.Length; i++)
			{
				// Every value is wrapped in double quotes.
				text.Append("\"" + row[i].ToString() + "\"");
				if (i < row.ItemArray.Length - 1)
				{
					// The column separator follows the current culture's list separator, for
					// example a comma or a semicolon, so the file opens in a spreadsheet under the
					// same culture.
					string columnSeperator = Thread.CurrentThread.CurrentCulture.TextInfo.ListSeparator;
					text.Append(columnSeperator);
				}
			}

			streamWriter.WriteLine(text.ToString());
			streamWriter.Flush();

			return true;
		}

		protected virtual void RemoveEvents(DataSet events)
		{
			foreach (DataRow row in events.Tables[tableName].Rows)
			{
				row.Delete();
			}
		}

		protected virtual bool IsActive(DataRow row)
		{
			return false;
		}

		protected object[] GetPrimaryKeyValues(DiagEvent eventInfo)
		{
			// The order here must match the key columns of the table: system name, time, ID.
			object[] primaryKeys = new object[PRIMARY_KEY_NUMBER_OF_ITEMS];	
			primaryKeys[0] = eventInfo.SystemName;
			primaryKeys[1] = eventInfo.Time;
			primaryKeys[2] = eventInfo.Id;
			
			return primaryKeys;
		}

		protected OleDbCommand CreateSelectCommand()
		{
			OleDbCommand select = new OleDbCommand();
			select.Connection = connection;
			StringBuilder newCommand = new StringBuilder(selectCommand.CommandText);
			// Removing the TOP clause lets the query cover every matching row.
			newCommand = newCommand.Replace(SELECT_TOP," ");
			select.CommandText = newCommand.ToString();
			return select;
		}

		protected OleDbCommand CreateSelectCommand(int maxRecentEvents)
		{
			OleDbCommand historicalSelect = new OleDbCommand();
			historicalSelect.Connection = connection;
			// Modify the command so it is only accessing the first numberOfRows
			string newSelectCommand = selectCommand.CommandText;
			// The maximum row count inside SELECT_TOP is replaced by the requested count. For
			// example, 500 gives a TOP clause of 500 rows.
			string topCount = SELECT_TOP.Replace(Convert.ToString(SELECT_TOP_MAXIMUM_NUMBER), maxRecentEvents.ToString());
			newSelectCommand = newSelectCommand.Replace(SELECT_TOP, topCount);
			historicalSelect.CommandText = newSelectCommand;
			return historicalSelect;
		}

		protected  virtual DateTime EventTime(DataRow row)
		{
			return (DateTime)row[(int)EventColumns.EventTime];
		}

		protected virtual void BatchDeleteEventsFromDB(DateTime dateTime,
			DataSet expiredEvents)
		{
			//
			// Note : U.S. format SQL statements require months and days in the format MM/DD/YYYY. 
			// So by splitting out the date (as we do below) we can format the date as required.
			//
			string format = "DELETE FROM [{0}] WHERE ([{1}] <= #{2}/{3}/{4} {5}#)";
			object[] splitDates = new object[]
			{
				tableName, columns[(int)EventColumns.EventTime].Name, 
				dateTime.Month.ToString(), dateTime.Day.ToString(), dateTime.Year.ToString(),
				dateTime.ToLongTimeString()
			};
			OleDbCommand batchDelete = new OleDbCommand(string.Format(format, splitDates), connection);

			int eventsToCopy;
			lock (dataAdapter)
			{
				connection.Open();
				batchDelete.ExecuteNonQuery();
				connection.Close();
				// Accepting changes after the DELETE keeps the rows already deleted from being
				// sent to the database again.
				expiredEvents.AcceptChanges();

				eventsToCopy = expiredEvents.Tables[tableName].Rows.Count;
				if (eventsToCopy > 0) 
				{
					// Copy rows from one table into another.
					DataRowCollection expiredEventRows = expiredEvents.Tables[tableName].Rows;
					DataSet copyTable = new DataSet();
					copyTable.Tables.Add(tableName);
					
					for (int j = 0; j < eventsToCopy; j++)
					{
						copyTable.Tables[tableName].ImportRow(expiredEventRows[j]);
					}
					base.UpdateData(expiredEvents);
				}
			}
		}

		protected virtual DataSet GetExpiredEvents(DateTime dateTime)
		{
			DataSet data = new DataSet();
			OleDbCommand select = new OleDbCommand();
			select.Connection = connection;
			StringBuilder newSelectCommand = new StringBuilder(selectCommand.CommandText);

			// Limit results to n rows per cycle
			string topCount = SELECT_TOP.Replace(
				SELECT_TOP_MAXIMUM_NUMBER.ToString(), REMOVE_EXPIRED_EVENTS_NUMBER.ToString());
			newSelectCommand = newSelectCommand.Replace(SELECT_TOP, topCount);

			// Order selection by ascending date
			newSelectCommand = newSelectCommand.Replace(ORDER_DESCENDING_TEXT, ORDER_ASCENDING_TEXT);
			int whereIndex = newSelectCommand.ToString().IndexOf(ORDER_BY_TEXT);
			string where;

			//
			// Note : U.S. format SQL statements require months and days in the format MM/DD/YYYY. 
			// So by splitting out the date (as we do below) we can format the date as required.
			//
			string format = " WHERE ([{0}] < #{1}/{2}/{3} 00:00:00#)";
			object[] splitDates = new object[]
			{
				columns[(int)EventColumns.EventTime].Name,
				dateTime.Month.ToString(), dateTime.Day.ToString(), dateTime.Year.ToString()
			};
			where = string.Format(format, splitDates);

			newSelectCommand = newSelectCommand.Insert(whereIndex, where);

			select.CommandText = newSelectCommand.ToString();

			data.Clear();
			// This table is only retrieving expired information now. 
			lock (dataAdapter)
			{
				dataAdapter.SelectCommand = select;
				dataAdapter.Fill(data, tableName);
				dataAdapter.SelectCommand = selectCommand;
			}
			return data;
		}

		private static string EscapeSqlText(string value)
		{
			return (value == null) ? null : value.Replace("'", "''");
		}
		#endregion

		#region Threading Update
		private void Update()
		{
			LoggingApplicationDatabase database = LoggingApplicationDatabase.getInstance();
			DataSet changes = null;
			while (!stopUpdate)
			{
				try
				{
					// Changes are written to the database at most once per second, which batches
					// bursts of events.
					Thread.Sleep(1000);
					
					lock (dataSet)
					{
						if (dataSet.HasChanges())
						{
							// Pending changes are taken and accepted before trimming. Rows that
							// RemoveOldestRowsPerSystem then removes carry no pending delete, so
							// they leave memory only and stay in the database.
							changes = dataSet.GetChanges();
							dataSet.AcceptChanges();
							RemoveOldestRowsPerSystem();
						}
						else
						{
							changes = null;
						}
					}
					if (changes != null)
					{
						try
						{
							lock (dataAdapter)
							{
								// The adapter lock keeps other queries from swapping SelectCommand
								// during the write.
								dataAdapter.Update(changes, tableName);
							}
							CheckForErrors(changes);
						}
						catch(Exception exception)
						{
							ServerApplication.getInstance().Log(String.Format("{0}: Failed to update {1} changed/new events\n{2}",
								tableName, changes.Tables[0].Rows.Count.ToString(), exception.ToString()));
						}
						changes.Clear();
						changes = null;
					}
				}
				catch(Exception exception)
				{
					ServerApplication.getInstance().Log("UpdateThread: " + exception.ToString());
				}
			}
			// Final write of any pending changes once the loop ends.
			base.UpdateData();
		}

		private void CheckForErrors(DataSet input)
		{ 
			for (int i = 0; i < input.Tables[0].Rows.Count; i++)
			{
				DataRow row = input.Tables[0].Rows[i];
				StringBuilder eventRow = new StringBuilder("");
				if (row.RowError != string.Empty)
				{
					// Only post up an error message if one hasn't been posted up before
					if ((duplicateError == null) || ((duplicateError != null) && row.RowError != duplicateError.Message))
					{
						for (int j = 0; j < row.ItemArray.Length; j++)
						{
							eventRow.Append(string.Format("'{0}' ", row[j]));
						}
						ServerApplication.getInstance().Log(string.Format("{0}: error updating record:{1}\n{2}",
							tableName, eventRow.ToString(), row.RowError));
					}
				}
			}
		}
		#endregion

		/// <summary>
		/// This is a wrapper around calls to the database anew which is necessary when
		/// the previous data may not be valid - e.g. when the threshold for the most
		/// recent events is decreased.
		/// </summary>
		private void ReadDataSet(String[] systems)
		{
			lock (dataSet)
			{
				// The set is rebuilt from the database, with up to the recent-event limit per
				// system.
				dataSet.Clear();
				int maxRecentEvents = LoggingApplicationDatabase.getInstance().DatabaseMaxRecentEvents;
				for (int i = 0; i < systems.Length; i++)
				{
					DataSet dbdata = new DataSet(tableName);
					OleDbCommand recentSelect = CreateSelectCommand(maxRecentEvents);
					// Modify the command so it is only for this system.
					StringBuilder newSelectCommand = new StringBuilder(recentSelect.CommandText);
					int whereIndex = newSelectCommand.ToString().IndexOf(ORDER_BY_TEXT);
					StringBuilder where = new StringBuilder(" WHERE (");
					where.Append(string.Format("[{0}] = '{1}')", columns[(int)EventColumns.SystemName].Name, EscapeSqlText(systems[i])));
					newSelectCommand = newSelectCommand.Insert(whereIndex, where);
					recentSelect.CommandText = newSelectCommand.ToString();
					lock (dataAdapter)
					{
						dataAdapter.SelectCommand = recentSelect;
						dataAdapter.Fill(dbdata, tableName);
						// The rows of each system are merged into the shared set while the adapter
						// is held.
						dataSet.Merge(dbdata);
						dataAdapter.SelectCommand = selectCommand;
					}
					dbdata.Dispose();
					GC.Collect();
				}
			}
		}
	}
}
