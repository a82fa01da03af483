/*
 * Keeps an in-memory fault event table in step with an OLE DB database table. Incoming fault
 * events are added, or merged into the row found by system name, event time and ID, and changed
 * rows are written back through the shared data adapter. When a system re-reports its existing
 * events, the Updated flag of its stored unreset rows is cleared first. Each reported event sets
 * the flag again, and after the last report any row still unflagged is given reset status. Expiry,
 * overflow and deletion only touch reset events. In-memory work runs under lock(dataSet) and
 * adapter fills and updates under lock(dataAdapter).
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Text;
using Ixdalin.Brivavia.LoggingApplication.Library;

namespace Ixdalin.Brivavia.LoggingApplication.Server
{
	internal class FaultEventsAccess : EventsAccess
	{
		/// <summary>
		/// Per-row byte figure that TableSize multiplies by the database row count.
		/// </summary>
		private const int FAULT_EVENT_RECORD_SIZE = 345;
		/// <summary>
		/// Upper limit on the unflagged rows read back in one SynchronizeFaultEvents pass; any
		/// further rows stay unreset until a later pass.
		/// </summary>
		private const int SYNCHRONIZE_MAX_NUMBER_OF_EVENTS = 300;

		/// <summary>
		/// Systems whose re-report has started in PrepareSynchronization but whose Synchronize has
		/// not yet run; Synchronize removes the entry again.
		/// </summary>
		private ArrayList synchronizeSystems;
		/// <summary>
		/// Column order must match FaultEventColumns, because rows are built and read by enum
		/// position. The three columns with the fourth argument true (System Name, Event Time, ID)
		/// are the same three values used as the key in the Find calls below.
		/// </summary>
		private ColumnInformation[] columns = new ColumnInformation[]
			{
				new ColumnInformation("System Name", OleDbType.VarWChar, 50, true, false), 
				new ColumnInformation("Status", OleDbType.VarWChar, 50, false, false), 
				new ColumnInformation("Event Type", OleDbType.VarWChar, 100, false, false),
				new ColumnInformation("Event Time", OleDbType.Date, 0, true, false), 
				new ColumnInformation("Event Originator", OleDbType.VarWChar, 50, false, true),
				new ColumnInformation("Acknowledge Time", OleDbType.Date, 0, false, true), 
				new ColumnInformation("Acknowledge Originator", OleDbType.VarWChar, 50, false, true), 
				new ColumnInformation("Resolve Time", OleDbType.Date, 0, false, true),
				new ColumnInformation("Resolve Originator", OleDbType.VarWChar, 50, false, true), 
				new ColumnInformation("Reset Time", OleDbType.Date, 0, false, true), 
				new ColumnInformation("Reset Originator", OleDbType.VarWChar, 50, false, true),
				new ColumnInformation("Extra Information", OleDbType.VarWChar, 0, false, true), 
				new ColumnInformation("ID", OleDbType.Integer, 0, true, false), 
				new ColumnInformation("Updated", OleDbType.Boolean, 2, false, true)
			};

		/// <summary>
		/// Each value is an index into both the columns array and a row's ItemArray, so inserting
		/// or reordering a value shifts every lookup.
		/// </summary>
		public enum FaultEventColumns {SystemName,
										   Status, 
										   Type, 
										   Time, 
										   Originator,
										   AcknowledgeTime, 
										   AcknowledgeOriginator, 
										   ResolveTime, 
										   ResolveOriginator,
										   ResetTime, 
										   ResetOriginator, 
										   ExtraInformation, 
										   ID, 
										   Updated};



		public FaultEventsAccess(string dataSource, ExpirationInformation expirationInfo) 
		{
			overflowFile = string.Format("fault{0}", OVERFLOW_FILE_EXTENSION);

			overflowEnabled = expirationInfo.OverflowEnabled;
			overflowFolder = expirationInfo.OverflowFolder;
			expirationPeriod = expirationInfo.Period;
			expirationUnit = expirationInfo.PeriodUnit;

			// Used both as the SQL table name and as the DataSet table name in every lookup below.
			tableName = "Fault Events";

			synchronizeSystems = new ArrayList();

			try
			{
				// create the data tables/sets/adapter.
				Initialize(dataSource, columns);
			}
			catch(Exception exp)
			{
				ServerApplication.getInstance().Log(string.Format("Failed to initialize the fault events. {0}", exp.ToString()));
			}

			// Set command ordering to descending.
			selectCommand.CommandText = selectCommand.CommandText + ORDER_DESCENDING_TEXT;
		}


		/// <summary>
		/// Routes a fault event by its action and returns the row that changed, or null when
		/// nothing changed. That null also decides whether the database write runs.
		/// </summary>
		public override DataRow UpdateEvent(DiagEvent eventInfo, out bool existingEventChanged)
		{
			FaultEvent faultEvent = (FaultEvent)eventInfo;
			DataRow dataRow = null;
			existingEventChanged = false;

			lock(dataSet)
			{
				switch(faultEvent.Action)
				{
					case EventAction.New:
						dataRow = NewEvent(faultEvent, out existingEventChanged);
						break;

					// The first Existing report for a system clears that system's Updated flags
					// before the event is merged, so only rows reported again end up flagged.
					case EventAction.Existing:
						PrepareSynchronization(eventInfo.SystemName);
						dataRow = NewEvent(faultEvent, out existingEventChanged);
						break;

					// The last report of the batch also finishes synchronization, resetting rows
					// of this system that were not reported.
					case EventAction.ExistingLast:
						PrepareSynchronization(eventInfo.SystemName);
						dataRow = NewEvent(faultEvent, out existingEventChanged);
						Synchronize(eventInfo.SystemName);
						break;

					case EventAction.Acknowledged:
					case EventAction.Resolved:
					case EventAction.Reset:
					case EventAction.Updated:
					case EventAction.Removed:
						// With no row passed, ChangedEvent looks the row up and adds it as new if
						// it is absent, so a change for an unknown event still creates a row.
						dataRow = ChangedEvent(faultEvent, null, out existingEventChanged);
						break;
				}
			}

			try
			{
				// A null row means the event added or changed nothing, so the database round trip
				// is skipped.
				if (dataRow != null)
				{
					UpdateData();
				}
			}
			catch (Exception exception)
			{
				// Write failures are only logged; the in-memory row stays changed and is still
				// returned.
				ServerApplication.getInstance().Log(exception.ToString());
			}

			return dataRow;
		}


		public override int TableSize
		{
			get
			{
				// Counts rows on a separate connection built from the same connection string, so
				// the shared connection is not opened here.
				string commandText = String.Format("SELECT COUNT(*) FROM [{0}]", tableName);

				OleDbConnection myConnection = new OleDbConnection(connection.ConnectionString);
				OleDbCommand myCommand = new OleDbCommand(commandText, myConnection);
				myConnection.Open();
				int tableSizeInRows = (int)myCommand.ExecuteScalar();
				myConnection.Close();

				// Example: 20 rows give 20 * 345 = 6900.
				return (tableSizeInRows * FAULT_EVENT_RECORD_SIZE);
			}
		}


		public override void Synchronize(string systemName)
		{
			// Does nothing unless PrepareSynchronization registered the system. An ExistingLast
			// with no earlier Existing still registers it, because UpdateEvent calls
			// PrepareSynchronization first.
			if (synchronizeSystems.Contains(systemName))
			{
				lock(dataSet)
				{
					SynchronizeFaultEvents(systemName);
				}

				synchronizeSystems.Remove(systemName);
			}
		}

		public override void Initialize(string[] systems)
		{
			try
			{
				base.Initialize(systems);

				lock(dataSet)
				{
					// Loads each system's unreset rows from the database into a temporary DataSet
					// and merges them into dataSet, so reset history is not kept in memory.
					for (int system = 0; system < systems.Length; ++system)
					{
						DataSet dataCopy = new DataSet(tableName);
						OleDbCommand selectCommand = CreateSelectCommand();
						StringBuilder modifiedSelectCommand = new StringBuilder(selectCommand.CommandText);
						int insertIndex = modifiedSelectCommand.ToString().IndexOf(ORDER_BY_TEXT);

						// The WHERE text is inserted just before the ORDER BY part of the default
						// select. EscapeQuotes doubles single quotes in the system name, for
						// example A'B becomes A''B.
						string whereExtension = String.Format(" WHERE ([{0}] = '{1}') AND ([{2}] <> '{3}')",
							this.columns[(int)FaultEventColumns.SystemName].Name, EscapeQuotes(systems[system]),
							this.columns[(int)FaultEventColumns.Status].Name,
							TranslateEventItem.Status(EventState.Reset));

						modifiedSelectCommand = modifiedSelectCommand.Insert(insertIndex, whereExtension);
						selectCommand.CommandText = modifiedSelectCommand.ToString();
		
						lock(dataAdapter)
						{
							dataAdapter.SelectCommand = selectCommand;
							dataAdapter.Fill(dataCopy, tableName);
							dataSet.Merge(dataCopy);
							// Restores the default select so later users of the shared adapter
							// read the full table again.
							dataAdapter.SelectCommand = this.selectCommand;
						}

						dataCopy.Dispose();

						GC.Collect();
					}
				}
			}
			catch (Exception exception)
			{
				ServerApplication.getInstance().Log(exception.ToString());
			}
		}


		protected override bool WriteToFile(DataRow row, StreamWriter streamWriter)
		{
			// Only reset rows are written to the overflow file; for active rows nothing is written
			// and false is returned.
			bool logToFile = false;

			// Only log events >that are not reset<.
			if (!IsActive(row))
			{
				logToFile = base.WriteToFile(row, streamWriter);
			}

			return logToFile;
		}


		protected override void RemoveEvents(DataSet events)
		{
			TranslateEventItem.Status(EventState.Reset); 
      
			// Only reset rows are marked deleted; active rows stay in the set.
			foreach(DataRow eventRow in events.Tables[tableName].Rows)
			{
				if (IsActive(eventRow) == false)
				{
					eventRow.Delete();
				}
			}
		}


		protected override bool IsActive(DataRow row)
		{
			// Any status other than the translated Reset text counts as active.
			bool active = true;
			string resetStatus = TranslateEventItem.Status(EventState.Reset);
			string currentStatus = (string)row[(int)FaultEventColumns.Status];

			if (currentStatus == resetStatus)
			{
				active = false;
			}

			return active;
		}


		protected override DateTime EventTime(DataRow row)
		{
			// Supplies the Event Time column for the base class's expiry handling.
			return (DateTime)row[(int)FaultEventColumns.Time];
		}

		protected override void BatchDeleteEventsFromDB(DateTime lastEventTime, DataSet expiredEvents)
		{
			// Deletes only reset rows whose time is at or before lastEventTime, written as a
			// month/day/year time literal between # signs.
			string deleteText = "DELETE FROM [{0}] WHERE ([{1}] <= #{2}/{3}/{4} {5}#) AND ([{6}] = '{7}')";

			OleDbCommand deleteCommand = new OleDbCommand(String.Format(deleteText,
				tableName, this.columns[(int)FaultEventColumns.Time].Name,
				lastEventTime.Month.ToString(), lastEventTime.Day.ToString(), lastEventTime.Year.ToString(),
				lastEventTime.ToLongTimeString(),
				this.columns[(int)FaultEventColumns.Status].Name,
				TranslateEventItem.Status(EventState.Reset)), this.connection);

			lock(dataAdapter)
			{
				this.connection.Open();
				deleteCommand.ExecuteNonQuery();	
				this.connection.Close();

				// Marks all added/modified/deleted records as unchanged.
				// Make the committed deletes actual.
				expiredEvents.AcceptChanges();

				int itemCount = expiredEvents.Tables[tableName].Rows.Count;
				if (itemCount > 0)
				{
					DataRowCollection itemsToChange = expiredEvents.Tables[tableName].Rows;
					DataSet changedData = new DataSet();    
					changedData.Tables.Add(tableName);

					for (int index = 0; index < itemCount; ++index)
					{
						changedData.Tables[tableName].ImportRow(itemsToChange[index]);
					}

					// Writes the accepted expiredEvents set through the base UpdateData while the
					// adapter lock is still held.
					base.UpdateData(expiredEvents);
				}
			}
		}

		protected override DataSet GetExpiredEvents(DateTime dateTime)
		{
			// Builds a one-off select from the default one for the expiry batch.
			DataSet expiredEvents = new DataSet();

			OleDbCommand expiredEventSelect = new OleDbCommand();
			expiredEventSelect.Connection = this.connection;

			StringBuilder modifiedSelectCommand = new StringBuilder(selectCommand.CommandText);

			// Modify command to select the top n events
			string selectTopExtension = SELECT_TOP.Replace(SELECT_TOP_MAXIMUM_NUMBER.ToString(), EventsAccess.REMOVE_EXPIRED_EVENTS_NUMBER.ToString());
			// Swaps the default top count for REMOVE_EXPIRED_EVENTS_NUMBER, so one call fetches at
			// most that many rows.
			modifiedSelectCommand = modifiedSelectCommand.Replace(SELECT_TOP, selectTopExtension);

			// Modify the command to select the oldest event
			modifiedSelectCommand = modifiedSelectCommand.Replace(ORDER_DESCENDING_TEXT, ORDER_ASCENDING_TEXT);

			int insertIndex = modifiedSelectCommand.ToString().IndexOf(ORDER_BY_TEXT);

			// Selects reset rows strictly before midnight at the start of dateTime's day; the time
			// of day in dateTime is ignored.
			string whereExtension = String.Format(" WHERE ([{0}] < #{1}/{2}/{3} 00:00:00#) AND ([{4}] = '{5}')",
				this.columns[(int)FaultEventColumns.Time].Name, 
				dateTime.Month, dateTime.Day, dateTime.Year,
				this.columns[(int)FaultEventColumns.Status].Name, 
				TranslateEventItem.Status(EventState.Reset));

			modifiedSelectCommand = modifiedSelectCommand.Insert(insertIndex, whereExtension);
			expiredEventSelect.CommandText = modifiedSelectCommand.ToString();

			expiredEvents.Clear();

			lock(dataAdapter)
			{
				dataAdapter.SelectCommand = expiredEventSelect;
				dataAdapter.Fill(expiredEvents, tableName);
				dataAdapter.SelectCommand = this.selectCommand;
			}

			return expiredEvents;
		}


		// Return the acknowledge time or NULL if not an
		// acknowledged event.
		private object AcknowledgeTime(FaultEvent faultEvent)
		{
			object time = null;

			if (faultEvent.AcknowledgeTime != DateTime.MinValue)
			{
				time = faultEvent.AcknowledgeTime;
			}

			return time;
		}



		/// <summary>
		/// As with AcknowledgeTime, DateTime.MinValue means unset and becomes null in the row.
		/// </summary>
		private object ResolveTime(FaultEvent faultEvent)
		{
			object time = null;

			if (faultEvent.ResolveTime != DateTime.MinValue)
			{
				time = faultEvent.ResolveTime;
			}

			return time;
		}


		/// <summary>
		/// As with AcknowledgeTime, DateTime.MinValue means unset and becomes null in the row.
		/// </summary>
		private object ResetTime(FaultEvent faultEvent)
		{
			object time = null;

			if (faultEvent.ResetTime != DateTime.MinValue)
			{
				time = faultEvent.ResetTime;
			}

			return time;
		}




		/// <summary>
		/// Adds the event as a new row when its key is absent. Otherwise the found row goes to
		/// ChangedEvent, so a repeated New or Existing report merges rather than duplicates.
		/// </summary>
		private DataRow NewEvent(FaultEvent faultEvent, out bool existingEventChanged)
		{
			existingEventChanged = false;
			DataRow dataRow = null;

			try
			{
				object[] primaryKey = GetPrimaryKeyValues(faultEvent);
				dataRow = dataSet.Tables[tableName].Rows.Find(primaryKey);

				if (dataRow == null)
				{
					DataRowCollection dataRows = dataSet.Tables[tableName].Rows;
					// Values follow the FaultEventColumns order. Updated starts true, so a newly
					// seen event counts as reported during synchronization.
					dataRow = dataRows.Add(new Object[] { 
														   faultEvent.SystemName, 
														   TranslateEventItem.Status(faultEvent.Status), 
														   TranslateEventItem.Type(faultEvent.Type),
														   faultEvent.Time,
														   faultEvent.Originator,
														   AcknowledgeTime(faultEvent),
														   faultEvent.AcknowledgeOriginator,
														   ResolveTime(faultEvent),
														   faultEvent.ResolveOriginator,
														   ResetTime(faultEvent),
														   faultEvent.ResetOriginator,
														   faultEvent.ExtraInformation,
														   faultEvent.Id,
														   true } );
				}
				else
				{
					dataRow = ChangedEvent(faultEvent, dataRow, out existingEventChanged);
				}
			}
			catch (Exception exception)
			{
				// On failure the error is logged and whatever dataRow held at that point is
				// returned.
				ServerApplication.getInstance().Log(exception.ToString());
			}
						               
			return dataRow;
		}


		/// <param name="rowToChange">
		/// The row to change or null if the row may exist in the data set
		/// </param>
		private DataRow ChangedEvent(FaultEvent faultEvent, DataRow rowToChange, out bool existingEventChanged)
		{
			DataRow dataRow = rowToChange;
			existingEventChanged = false;
			object itemValue;

			if (dataRow == null)
			{
				object[] primaryKey = GetPrimaryKeyValues(faultEvent);
				dataRow = dataSet.Tables[tableName].Rows.Find(primaryKey);
			}

			if (dataRow != null)
			{
				bool valuesChanged = false;
				object[] itemArray = dataRow.ItemArray;

				object acknowledgeTime = AcknowledgeTime(faultEvent);
				itemValue = acknowledgeTime; 
				// Times are compared only when the event has them set, so a stored time is never
				// cleared back to null.
				if (acknowledgeTime != null && !itemValue.Equals(itemArray[(int)FaultEventColumns.AcknowledgeTime]))
				{
					valuesChanged = true;
					itemArray[(int)FaultEventColumns.AcknowledgeTime] = itemValue;
				}

				itemValue = faultEvent.AcknowledgeOriginator;
				if (!itemValue.Equals(itemArray[(int)FaultEventColumns.AcknowledgeOriginator]))
				{
					valuesChanged = true;
					itemArray[(int)FaultEventColumns.AcknowledgeOriginator] = faultEvent.AcknowledgeOriginator;
				}

				object resolveTime = ResolveTime(faultEvent);
				itemValue = resolveTime;
				if (resolveTime != null && !itemValue.Equals(itemArray[(int)FaultEventColumns.ResolveTime]))
				{
					valuesChanged = true;
					itemArray[(int)FaultEventColumns.ResolveTime] = itemValue;
				}

				itemValue = faultEvent.ResolveOriginator;
				if (!itemValue.Equals(itemArray[(int)FaultEventColumns.ResolveOriginator]))
				{
					valuesChanged = true;
					itemArray[(int)FaultEventColumns.ResolveOriginator] = faultEvent.ResolveOriginator;
				}

				object resetTime = ResetTime(faultEvent);
				itemValue = resetTime;
				if (resetTime != null && !itemValue.Equals(itemArray[(int)FaultEventColumns.ResetTime]))
				{
					valuesChanged = true;
					itemArray[(int)FaultEventColumns.ResetTime] = itemValue;
				}

				itemValue = faultEvent.ResetOriginator;
				if (!itemValue.Equals(itemArray[(int)FaultEventColumns.ResetOriginator]))
				{
					valuesChanged = true;
					itemArray[(int)FaultEventColumns.ResetOriginator] = faultEvent.ResetOriginator;
				}

				itemValue = TranslateEventItem.Status(faultEvent.Status);
				if (!itemValue.Equals(itemArray[(int)FaultEventColumns.Status]))
				{
					valuesChanged = true;
					itemArray[(int)FaultEventColumns.Status] = itemValue;
				}

				itemValue = faultEvent.ExtraInformation;
				if (!itemValue.Equals(itemArray[(int)FaultEventColumns.ExtraInformation]))
				{
					valuesChanged = true;
					itemArray[(int)FaultEventColumns.ExtraInformation] = itemValue;
				}

				if (valuesChanged)
				{
					// Setting Updated in the same ItemArray keeps the whole change to a single row
					// modification.
					itemArray[(int)FaultEventColumns.Updated] = true;
					dataRow.ItemArray = itemArray;
					existingEventChanged = true;
				}
				else
				{
					// An unchanged row is still flagged as reported so synchronization will not
					// reset it. Returning null tells UpdateEvent there is nothing to write.
					dataRow[(int)FaultEventColumns.Updated] = true;
					dataRow = null;
				}
			}
			else if (rowToChange == null)
			{
				dataRow = NewEvent(faultEvent, out existingEventChanged);
			}

			return dataRow;
		}

		/// <summary>
		/// Clears the Updated flag on the in-memory rows of this system that the database holds as
		/// unreset. Rows absent from dataSet are skipped.
		/// </summary>
		private void ResetUpdateValuesOfActiveFaultEvents(string systemName)
		{
			OleDbCommand selectCommand = CreateSelectCommand();
			StringBuilder modifiedSelectCommand = new StringBuilder(selectCommand.CommandText);
			int insertIndex = modifiedSelectCommand.ToString().IndexOf(ORDER_BY_TEXT);
			
			// Get the active, complete, events only
			string whereExtension = String.Format(" WHERE ([{0}] = '{1}') AND ([{2}] <> '{3}')",
												  this.columns[(int)FaultEventColumns.SystemName].Name, 
												  EscapeQuotes(systemName),
												  this.columns[(int)FaultEventColumns.Status].Name,
												  TranslateEventItem.Status(EventState.Reset));

			modifiedSelectCommand = modifiedSelectCommand.Insert(insertIndex, whereExtension);
			selectCommand.CommandText = modifiedSelectCommand.ToString();

			DataSet activeFaultEvents = null;

			lock(dataAdapter)
			{
				dataAdapter.SelectCommand = selectCommand;
				activeFaultEvents = GetDataCopy();
				dataAdapter.SelectCommand = this.selectCommand;
			}

			int itemCount = activeFaultEvents.Tables[tableName].Rows.Count;

			for (int eventIndex = 0; eventIndex < itemCount; ++eventIndex)
			{
				DataRow activeEvent = activeFaultEvents.Tables[tableName].Rows[eventIndex];
				object[] primaryKey = new object[] {activeEvent[(int)FaultEventColumns.SystemName],
													activeEvent[(int)FaultEventColumns.Time],
													activeEvent[(int)FaultEventColumns.ID] };

				DataRow dataSetEvent = dataSet.Tables[tableName].Rows.Find(primaryKey);

				if (dataSetEvent != null)
				{
					dataSetEvent[(int)FaultEventColumns.Updated] = false;
				}
			}
		}


		private void SynchronizeFaultEvents(string systemName)
		{
			// Sets the synchronized flag declared outside this class.
			synchronized = true;

			// 1. Update database with all fault events (including those currently removed).  This will
			// include their last status and associated times.
			lock(dataAdapter)
			{
				// Writes the in-memory Updated flags first, so that the database query below sees
				// which rows were reported.
				dataAdapter.Update(dataSet, tableName);
			}

			// 2. Select all events on LogApp that have not been updated.
			OleDbCommand selectCommand = CreateSelectCommand(SYNCHRONIZE_MAX_NUMBER_OF_EVENTS);
			StringBuilder modifiedSelectCommand = new StringBuilder(selectCommand.CommandText);
			int insertIndex = modifiedSelectCommand.ToString().IndexOf(ORDER_BY_TEXT);

			// Updated = 0 picks up the rows of this system not reported since
			// PrepareSynchronization. Example: 3 stored active events and 2 reported leave 1 row
			// to reset.
			string whereExtension = String.Format(" WHERE ([{0}] = '{1}') AND ([{2}] = 0)", this.columns[(int)FaultEventColumns.SystemName].Name, 
				EscapeQuotes(systemName), this.columns[(int)FaultEventColumns.Updated].Name);

			modifiedSelectCommand = modifiedSelectCommand.Insert(insertIndex, whereExtension);
			selectCommand.CommandText = modifiedSelectCommand.ToString();

			DataSet resyncFaultEvents = null;

			lock(dataAdapter)
			{
				dataAdapter.SelectCommand = selectCommand;
				resyncFaultEvents = GetDataCopy();
				dataAdapter.SelectCommand = this.selectCommand;
			}

			int itemCount = resyncFaultEvents.Tables[tableName].Rows.Count;
			string resetStatus = TranslateEventItem.Status(EventState.Reset);

			lock(dataSet)
			{
				for (int eventIndex = 0; eventIndex < itemCount; ++eventIndex)
				{
					DataRow activeEvent = resyncFaultEvents.Tables[tableName].Rows[eventIndex];
					object[] primaryKey = new object[] {activeEvent[(int)FaultEventColumns.SystemName],
														   activeEvent[(int)FaultEventColumns.Time],
														   activeEvent[(int)FaultEventColumns.ID] };
                
					DataRow dataSetEvent = dataSet.Tables[tableName].Rows.Find(primaryKey);

					if (dataSetEvent != null)
					{
						// Update the fault with reset information from Brivavia
						dataSetEvent[(int)FaultEventColumns.Status] = resetStatus;
						dataSetEvent[(int)FaultEventColumns.Updated] = true;
						// Announces each forced reset as a fault event change.
						LoggingApplicationServerArray.getInstance().EventChange(dataSetEvent, 0, EventGroup.Fault);
					}
				}			
			}

			try
			{
				lock(dataAdapter)
				{
					// Second write stores the reset status and flags set above.
					dataAdapter.Update(dataSet, tableName);
				}
			}
			catch (Exception exception)  // just incase what has not be marked as changed
			{
				ServerApplication.getInstance().Log(exception.ToString());
			}
		}

		private void PrepareSynchronization(string systemName)
		{
			// Only the first Existing report of a batch clears flags; later ones in the same batch
			// leave the flags already set by earlier reports.
			if (!synchronizeSystems.Contains(systemName))
			{	
				ResetUpdateValuesOfActiveFaultEvents(systemName);
				synchronizeSystems.Add(systemName);
			}
		}

		private static string EscapeQuotes(string text)
		{
			// A null system name stays null rather than throwing.
			return (text == null) ? null : text.Replace("'", "''");
		}

	}
}
