/*
 * Handles the events of the options window and writes each accepted setting straight to the
 * LoggingApplicationDatabase singleton. There is no separate save step. The connections grid
 * (viewConnections) edits a table in dataConnections that has the same name as the data set.
 * Column-change handlers keep the grid's second and third columns non-empty and unique, push table
 * changes to the database and start a one-shot timer that refreshes the grid's current cell. The
 * numeric text boxes are checked on each key press and again on losing focus. A box's Modified
 * flag is cleared only when its value is accepted, and the Closing handler uses that flag to
 * refuse to close while a value is still invalid. Closing must first commit the pending grid edit,
 * then validate, and only then stop the timer and detach the table handlers.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.Data;

using Ixdalin.Brivavia.LoggingApplication.Library;

namespace Ixdalin.Brivavia.LoggingApplication.Server
{
	/// <summary>
	/// Summary description for OptionsWindow.
	/// </summary>
	internal partial class OptionsWindow : System.Windows.Forms.Form
	{
		#region ### initialize / clean up ###
        /// <summary>
        /// Validates the entered values before the window is closed.
        /// </summary>
        /// <param name="sender">Sender Object</param>
        /// <param name="e">Cancel Event Arguments</param>
        private void OptionsWindow_Closing(object sender, CancelEventArgs e)
        {		
            // Ensure that the connections data is saved:
            int column = viewConnections.CurrentCell.ColumnNumber;
            int row    = viewConnections.CurrentCell.RowNumber;
            // The column style is looked up through the table style named after the data set.
            // EndEdit with shouldAbort false commits the cell being typed, so ColumnChanging and
            // ColumnChanged still run before their handlers are detached below.
            DataGridColumnStyle columnStyle = viewConnections.TableStyles[dataConnections.DataSetName].GridColumnStyles[column];
            viewConnections.EndEdit(columnStyle, row, false);
            
            // To prevent the information from the registry being lost validate the values just
            // before the window is closed:
            if (OverflowCriticalSizeValid() == false || 
                DatabaseCriticalSizeValid()  == false || 
                MaxRecentEventsValid()       == false)
            {
                // Each validity check has already shown its error message, so cancelling simply
                // keeps the window open with the invalid box still marked as modified.
                e.Cancel = true;
                return;
            }

            // The timer is stopped and the three table handlers are detached only once closing is
            // certain, so a cancelled close leaves them working.
            changeCurrentCellTimer.Stop();

            DataTable table = dataConnections.Tables[dataConnections.DataSetName];
            table.ColumnChanged  -= new DataColumnChangeEventHandler(this.OptionsWindow_ColumnChanged);
            table.ColumnChanging -= new DataColumnChangeEventHandler(this.OptionsWindow_ColumnChanging);
            table.RowDeleted     -= new DataRowChangeEventHandler(this.OptionsWindow_RowDeleted);
        }

        /// <summary>
        /// Modified still being true means the text has not passed overflowCriticalSize_LostFocus.
        /// That handler clears the flag only for a value inside the allowed range.
        /// </summary>
        private bool OverflowCriticalSizeValid()
        {
            bool valid = true;
            if (overflowCriticalSize.Modified == true)
            {
                // If the box does not have focus, the check is run directly. If it does have
                // focus, moving focus to overflowFileFolder is relied on to run the same LostFocus
                // check.
                if (overflowCriticalSize.Focused == false)
                {
                    overflowCriticalSize_LostFocus(this, new System.EventArgs());
                }
                else
                {
                    this.overflowFileFolder.Focus();
                }

                // This second test of Modified tells whether the check just run accepted the
                // value.
                if (overflowCriticalSize.Modified == true)
                {
                    valid = false;
                }
            }

            return valid;
        }

        /// <summary>
        /// Follows the same pattern as OverflowCriticalSizeValid, using criticalSize and its
        /// LostFocus check.
        /// </summary>
        private bool DatabaseCriticalSizeValid()
        {
            bool valid = true;
            if (criticalSize.Modified == true)
            {
                if (criticalSize.Focused == false)
                {
                    criticalSize_LostFocus(this, new System.EventArgs());
                }
                else
                {
                    this.overflowFileFolder.Focus();
                }

                if (criticalSize.Modified == true)
                {
                    valid = false;
                }
            }

            return valid;
        }

        /// <summary>
        /// Follows the same pattern as OverflowCriticalSizeValid. The upper bound used by the check
        /// comes from MaxRecentEvents, so it depends on the current number of connections.
        /// </summary>
        private bool MaxRecentEventsValid()
        {
            bool valid = true;
            if (maxRecentEvents.Modified == true)
            {
                if (maxRecentEvents.Focused == false)
                {
                    maxRecentEvents_LostFocus(this, new System.EventArgs());
                }
                else
                {
                    this.overflowFileFolder.Focus();
                }

                if (maxRecentEvents.Modified == true)
                {
                    valid = false;
                }
            }

            return valid;
        }
        #endregion // initialize / clean up

		#region ### IP Address / System Name Column Changed / Changing / Row Deleted ###
        /// <summary>
        /// Scans every row of the connections table except currentRow and compares values with
        /// object Equals, so the types must match as well as the text. An empty table, or a table
        /// holding only currentRow, gives true.
        /// </summary>
        private bool IsConnectionsValueUnique(DataRow currentRow, int columnIndex, object columnValue)
        {
            string tableName = dataConnections.DataSetName;
            bool unique = true;
            foreach (DataRow theRow in dataConnections.Tables[tableName].Rows)
            {
                if (theRow.Equals(currentRow) == false)
                {
                    if (theRow[columnIndex].Equals(columnValue))
                    {
                        unique = false;
                        break;
                    }
                }
            }

            return unique;
        }

        /// <summary>
        /// Collects every value in the column, then tries the column header text followed by 1, 2,
        /// 3 and so on. For example, with header H and values "H 1" and "H 2" already present, it
        /// returns "H 3". The loop always ends because the table has finitely many values.
        /// </summary>
        private object GetConnectionsUniqueValue(int columnIndex)
        {
            string tableName = dataConnections.DataSetName;
            ArrayList valuesArrayList = new ArrayList();
            foreach (DataRow theRow in dataConnections.Tables[tableName].Rows)
            {
                valuesArrayList.Add(theRow[columnIndex]);
            }

            DataGridColumnStyle columnStyle = viewConnections.TableStyles[tableName].GridColumnStyles[columnIndex];

            bool found = false;
            int suffixNumber = 1;
            object uniqueID = null;
            string candidate;
            do
            {
                candidate = string.Format(@"{0} {1}", columnStyle.HeaderText, suffixNumber);

                if(valuesArrayList.Contains(candidate) == false)
                {
                    found = true;
                }

                if(found == true)
                {
                    uniqueID = candidate;
                }

                ++suffixNumber;
            }
            while(found == false);
            return uniqueID;
        }

        /// <summary>
        /// Ensure that the connections name / IP address is unique
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">Data Connection Event Arguments</param>
        private void OptionsWindow_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            string tableName = dataConnections.DataSetName;
            object oldValue  = e.Row[e.Column];
            // int.MinValue marks a column that is neither of the two checked grid columns. Changes
            // to such a column pass through untouched.
            int columnIndex = int.MinValue;
            if (e.Column.ColumnName.Equals(viewConnections.TableStyles[tableName].GridColumnStyles[1].MappingName) == true)
            {
                columnIndex = 1;
            }
            else if (e.Column.ColumnName.Equals(viewConnections.TableStyles[tableName].GridColumnStyles[2].MappingName) == true)
            {
                columnIndex = 2;
            }

            if (columnIndex != int.MinValue)
            {
                DataGridColumnStyle columnStyle = viewConnections.TableStyles[tableName].GridColumnStyles[columnIndex];

                // An empty value is refused and the old value is put back.
                if (e.ProposedValue.Equals(string.Empty) == true)
                {
                    string errorMessage = string.Format(ServerApplication.getInstance().GetResourceString(ERROR_CONNECTIONS_VALUE_EMPTY), columnStyle.HeaderText);
                    string errorCaption = string.Format(ServerApplication.getInstance().GetResourceString(ERROR_CONNECTIONS_UPDATE), columnStyle.HeaderText);
                    MessageBox.Show(this, errorMessage, errorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.ProposedValue = oldValue;
                }
                else if((IsConnectionsValueUnique(e.Row, columnIndex, e.ProposedValue) == false)) 
                {
                    string errorMessage = string.Format(ServerApplication.getInstance().GetResourceString(ERROR_CONNECTIONS_VALUE_NOT_UNIQUE), columnStyle.HeaderText);
                    string errorCaption = string.Format(ServerApplication.getInstance().GetResourceString(ERROR_CONNECTIONS_UPDATE), columnStyle.HeaderText);
                    MessageBox.Show(this, errorMessage, errorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Try to restore the old value:
                    if(IsConnectionsValueUnique(e.Row, columnIndex, oldValue) == true)
                    {
                        e.ProposedValue = oldValue;
                    }
                    else
                    {
                        e.ProposedValue = GetConnectionsUniqueValue(columnIndex);
                    }
                }
            }
        }

        /// <summary>
        /// Column data changed
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">Event Arugments</param>
        private void OptionsWindow_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            try
            {
                // EndEdit commits the row. A row that is still Detached afterwards is a new grid
                // row that is not yet in the table, so its two key columns are made unique before
                // it is added.
                e.Row.EndEdit();
                if (e.Row.RowState == DataRowState.Detached)
                {
                    int columnIndex = 1;
                    if (IsConnectionsValueUnique(e.Row, columnIndex, e.Row[columnIndex]) == false)
                    {
                        e.Row[columnIndex] = GetConnectionsUniqueValue(columnIndex);
                    }

                    columnIndex = 2;
                    if (IsConnectionsValueUnique(e.Row, columnIndex, e.Row[columnIndex]) == false)
                    {
                        e.Row[columnIndex] = GetConnectionsUniqueValue(columnIndex);
                    }

                    // The timer refreshes the grid's current cell after this handler returns,
                    // rather than while the grid is still in the middle of its edit.
                    changeCurrentCellTimer.Start();
                }

                UpdateConnectionsData();
            }
            catch (Exception exception)
            {
                // Exceptions are only logged, so a failed change leaves the grid as it is instead
                // of raising an error.
                ServerApplication.getInstance().Log(exception.ToString());
            }
        }

        private void OptionsWindow_RowDeleted(object sender, DataRowChangeEventArgs e)
        {
            UpdateConnectionsData();
        }

        /// <summary>
        /// Sends the connection changes to the database only when the data set reports changes. It
        /// then clamps the max recent events box, because its upper limit shrinks as connections
        /// are added.
        /// </summary>
        private void UpdateConnectionsData()
        {
            // Only post the database updates when we have changes:
            try
            {
                if (dataConnections.HasChanges() == true)
                {
                    LoggingApplicationDatabase.getInstance().UpdateConnections();

                    int maximumRecentEvents = MaxRecentEvents;
                    // An empty box is filled with the new limit. A larger number is lowered to the
                    // limit, and a smaller one is kept.
                    if (maxRecentEvents.Text.Length == 0)
                    {
                        maxRecentEvents.Text = maximumRecentEvents.ToString();
                    }
                    else 
                    {
                        int recentEvents = int.Parse(maxRecentEvents.Text);
                        if (recentEvents > maximumRecentEvents)
                        {
                            maxRecentEvents.Text = maximumRecentEvents.ToString();
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                ServerApplication.getInstance().Log(string.Format("Failed to update connections data. {0}", exception.ToString()));
            }
        }

        /// <summary>
        /// Splits MAX_RECENT_EVENTS evenly across the connection system names using integer
        /// division. For example, a limit of 100 shared by 3 systems gives 33. With no system
        /// names, the full limit applies.
        /// </summary>
        private int MaxRecentEvents
        {
            get
            {
                string[] systemNames = LoggingApplicationDatabase.getInstance().ConnectionsSystemNames;
                int _maxRecentEvents = MAX_RECENT_EVENTS;
                if (systemNames.Length > 0)
                {
                    _maxRecentEvents = MAX_RECENT_EVENTS / systemNames.Length;
                }

                return _maxRecentEvents;
            }
        }
        #endregion // IP Address / System Name Column Changed / Changing / Row Deleted

		#region ### overflow files folder ###
        private void ShowFolderBrowser()
        {
            // This method is started on a new STA thread, where InvokeRequired is true. It
            // therefore posts itself to the window's own thread and returns, and that background
            // thread then ends.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(ShowFolderBrowser));
                return;
            }

            FolderBrowserDialog folderBrowser = new FolderBrowserDialog();
            folderBrowser.Description = "Select the folder where the overflow files are stored.";
            folderBrowser.SelectedPath = Application.StartupPath;
		    folderBrowser.RootFolder   = Environment.SpecialFolder.MyComputer;
		    DialogResult dialogResult  = folderBrowser.ShowDialog(this);
		    if (dialogResult == DialogResult.OK)
		    {
			    overflowFileFolder.Text = folderBrowser.SelectedPath;
		    }
        }

		private void browseOverflowFileFolder_Click(object sender, System.EventArgs e)
		{
			// The thread is given an STA apartment before it starts, because an apartment state
			// can only be set on a thread that has not yet started.
			Thread t = new Thread(new ThreadStart(ShowFolderBrowser));
            t.ApartmentState = ApartmentState.STA; 
			t.Start();
		}
        #endregion // overflow files folder

        #region ### fault events ###
        private void faultEventsPeriod_ValueChanged(object sender, System.EventArgs e)
		{
            // Every change is written to the database immediately. Cancelling the close does not
            // undo it.
            LoggingApplicationDatabase.getInstance().UpdateExpirationValue(EventGroup.FaultEvents, ExpirationsAccess.ExpirationColumns.EventPeriod,  faultEventsPeriod.Value);
		}

		private void faultEventsPeriod_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Discards every typed character, so this value can only be changed by means other
			// than the keyboard.
			e.Handled = true;
		}

        private void faultEventsUnit_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            // The selected list index is what gets stored, so the order of the items in the list
            // defines the stored unit.
            LoggingApplicationDatabase.getInstance().UpdateExpirationValue(EventGroup.FaultEvents, ExpirationsAccess.ExpirationColumns.EventPeriodUnit, faultEventsUnit.SelectedIndex);
		}

		private void faultEventsOverflow_CheckedChanged(object sender, System.EventArgs e)
		{
            LoggingApplicationDatabase.getInstance().UpdateExpirationValue(EventGroup.FaultEvents, ExpirationsAccess.ExpirationColumns.EventOverflowFile, faultEventsOverflow.Checked);
        }
        #endregion // fault events

        #region ### general events ###
        private void generalEventsPeriod_ValueChanged(object sender, System.EventArgs e)
		{        
            LoggingApplicationDatabase.getInstance().UpdateExpirationValue(EventGroup.GeneralEvents, ExpirationsAccess.ExpirationColumns.EventPeriod, generalEventsPeriod.Value);
		}

		private void generalEventsPeriod_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			e.Handled = true;
		}

        private void generalEventsUnit_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            LoggingApplicationDatabase.getInstance().UpdateExpirationValue(EventGroup.GeneralEvents, ExpirationsAccess.ExpirationColumns.EventPeriodUnit, generalEventsUnit.SelectedIndex);
		}

        private void generalEventsOverflow_CheckedChanged(object sender, System.EventArgs e)
		{
            LoggingApplicationDatabase.getInstance().UpdateExpirationValue(EventGroup.GeneralEvents, ExpirationsAccess.ExpirationColumns.EventOverflowFile, generalEventsOverflow.Checked);
        }
        #endregion // general events  

		#region ### call events ###
		private void callEventsPeriod_ValueChanged(object sender, System.EventArgs e)
		{
            LoggingApplicationDatabase.getInstance().UpdateExpirationValue(EventGroup.CallEvents, ExpirationsAccess.ExpirationColumns.EventPeriod,  callEventsPeriod.Value);
		}

		private void callEventsPeriod_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			e.Handled = true;
		}

		private void callEventsUnit_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            LoggingApplicationDatabase.getInstance().UpdateExpirationValue(EventGroup.CallEvents, ExpirationsAccess.ExpirationColumns.EventPeriodUnit, callEventsUnit.SelectedIndex);
		}

        private void callEventsOverflow_CheckedChanged(object sender, System.EventArgs e)
        {
            LoggingApplicationDatabase.getInstance().UpdateExpirationValue(EventGroup.CallEvents, ExpirationsAccess.ExpirationColumns.EventOverflowFile, callEventsOverflow.Checked);
        }
        #endregion // call events

        #region ### overflow file folder ###
        private void overflowFileFolder_TextChanged(object sender, System.EventArgs e)
		{
            // Runs on every text change, including each keystroke and a folder picked in the
            // browser. AllEvents marks a setting shared by all event groups.
            LoggingApplicationDatabase.getInstance().UpdateExpirationValue(EventGroup.AllEvents, ExpirationsAccess.ExpirationColumns.OverflowFileFolder, this.overflowFileFolder.Text);
		}

		private void OverflowCriticalSizeError()
		{
			string message = string.Format(ServerApplication.getInstance().GetResourceString(INVALID_OVERFLOWFILE_VALUES), MINIMUM_OVERFLOW_CRITICAL_SIZE, MAXIMUM_OVERFLOW_CRITICAL_SIZE);
			MessageBox.Show(this, message, "Invalid Value", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		private void overflowCriticalSize_LostFocus(object sender, System.EventArgs e)
		{
			// An empty box shows the error and leaves Modified set, so the window cannot close
			// until the value is fixed.
			if (overflowCriticalSize.Text.Length == 0)
			{
				OverflowCriticalSizeError();
				return;
			}
			
			int size = int.Parse(overflowCriticalSize.Text);
			// Both bounds are inclusive.
			if (size < MINIMUM_OVERFLOW_CRITICAL_SIZE || size > MAXIMUM_OVERFLOW_CRITICAL_SIZE)
			{
				OverflowCriticalSizeError();
				return;
			}

			overflowCriticalSize.Modified = false;
			LoggingApplicationDatabase.getInstance().UpdateExpirationValue(EventGroup.AllEvents, ExpirationsAccess.ExpirationColumns.OverflowFileCriticalSize, size);
		}

		private void overflowCriticalSize_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			try
			{
				// Control keys such as backspace pass through. Any other key is allowed only if
				// the current text with that key appended still parses as an int. For example,
				// typing 5 after "12" tests "125", while a letter or a value beyond the int range
				// is dropped. The test always appends at the end, whatever the caret position.
				if (!Char.IsControl(e.KeyChar))
				{
					int.Parse(overflowCriticalSize.Text + e.KeyChar);
				}
			}
			catch
			{
				e.Handled = true;
			}
		}
        #endregion // overflow file folder

        #region ### database file ###
        private void browseDatabaseFile_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog fileDialog	= new OpenFileDialog();
			fileDialog.InitialDirectory = Application.StartupPath;
			// RestoreDirectory resets the process's current directory after the dialog closes.
			// Setting databaseFile.Text below triggers databaseFile_TextChanged, which stores the
			// file.
			fileDialog.RestoreDirectory	= true;
			fileDialog.Multiselect		= false;
		    DialogResult dialogResult   = fileDialog.ShowDialog(this);
		    if (dialogResult == DialogResult.OK)
		    {
			    databaseFile.Text = fileDialog.FileName;
		    }
		}

        private void databaseFile_TextChanged(object sender, System.EventArgs e)
		{
            LoggingApplicationDatabase.getInstance().DatabaseFile = databaseFile.Text;
		}

		private void CriticalSizeError()
		{
			string message = string.Format(ServerApplication.getInstance().GetResourceString(INVALID_DATABASEFILE_VALUES), MINIMUM_DB_CRITICAL_SIZE, MAXIMUM_DB_CRITICAL_SIZE);
			MessageBox.Show(this, message, "Invalid Value", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		private void MaxRecentEventsSizeError()
		{
			// The upper bound shown is computed when the message appears, so it reflects the
			// current number of connections.
			string message = string.Format(ServerApplication.getInstance().GetResourceString(INVALID_MAXRECENTEVENTS_VALUES), MIN_RECENT_EVENTS, MaxRecentEvents);
			MessageBox.Show(this, message, "Invalid Value", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		private void criticalSize_LostFocus(object sender, System.EventArgs e)
		{
			if (criticalSize.Text.Length == 0)
			{
				CriticalSizeError();
				return;
			}
			
			// Follows the same empty-and-range rules as the overflow size. An accepted value goes
			// to the DatabaseCriticalSize property rather than to the expiration table.
			int size = int.Parse(criticalSize.Text);
			if (size < MINIMUM_DB_CRITICAL_SIZE || size > MAXIMUM_DB_CRITICAL_SIZE)
			{
				CriticalSizeError();
				return;
			}

			criticalSize.Modified = false;

			// We need to keep the critical size value in the registry when the DB does not exist.
            LoggingApplicationDatabase.getInstance().DatabaseCriticalSize = int.Parse(criticalSize.Text);
		}

		private void criticalSize_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			try
			{
				if (!Char.IsControl(e.KeyChar))
				{
					int.Parse(criticalSize.Text + e.KeyChar);
				}
			}
			catch
			{
				e.Handled = true;
			}
		}
        #endregion // database file

		#region ### max recent events ###
        private void maxRecentEvents_LostFocus(object sender, System.EventArgs e)
		{
			if (maxRecentEvents.Text.Length == 0)
			{
				MaxRecentEventsSizeError();
				return;
			}
			
			int size = int.Parse(maxRecentEvents.Text);
			// The upper bound is MaxRecentEvents, not a fixed constant.
			if (size < MIN_RECENT_EVENTS || size > MaxRecentEvents)
			{
				MaxRecentEventsSizeError();
				return;
			}

			maxRecentEvents.Modified = false;

			// We need to keep the max recent events value in the registry when the DB does not exist.
			LoggingApplicationDatabase.getInstance().DatabaseMaxRecentEvents = int.Parse(maxRecentEvents.Text);
		}

        private void maxRecentEvents_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			try
			{
				if (!Char.IsControl(e.KeyChar))
				{
					int.Parse(maxRecentEvents.Text + e.KeyChar);
				}
			}
			catch
			{
				e.Handled = true;
			}
		}
        #endregion // max recent events

        #region ### user name password ###
        private void UpdateUserNamePassword(UserType userType, string userName, string password)
        {
            LoggingApplicationDatabase.getInstance().UpdateUserNamePassword(userType, userName, password);
        }

        private void useAuthentication_CheckedChanged(object sender, System.EventArgs e)
        {
            // Checking the box asks for credentials. Cancelling the dialog unchecks it, which runs
            // this handler again, clears the stored credentials and disables the button. The outer
            // call then sets Enabled to false a second time.
            if (useAuthentication.Checked == true)
            {
                UserNamePasswordWindow userNamePassword = new UserNamePasswordWindow("Server ");
                DialogResult dialogResult = userNamePassword.ShowDialog(this);
                if(dialogResult == DialogResult.OK)
                {
                    UpdateUserNamePassword(UserType.LoggingServer, userNamePassword.UserName, userNamePassword.Password);
                }
                else
                {
                    useAuthentication.Checked = false;
                }
            }
            else
            {
                UpdateUserNamePassword(UserType.LoggingServer, string.Empty, string.Empty);
            }
            serverUserNamePassword.Enabled = useAuthentication.Checked;
        }

        private void serverUserNamePassword_Click(object sender, System.EventArgs e)
        {
            // Only the user name is shown in the dialog before it opens.
            string userNameAuthentication = LoggingApplicationDatabase.getInstance().getSecurity().GetUserName(UserType.LoggingServer);
            UserNamePasswordWindow window = new UserNamePasswordWindow("Server ");
            window.UserName = userNameAuthentication;
            DialogResult dialogResult = window.ShowDialog(this);
            if (dialogResult == DialogResult.OK)
            {
                UpdateUserNamePassword(UserType.LoggingServer, window.UserName, window.Password);
            }
        }

        private void viewerUserNamePassword_Click(object sender, System.EventArgs e)
        {
            UserNamePasswordWindow userNamePasswordWindow = new UserNamePasswordWindow("Viewer ");
            // The viewer credentials use the NetworkController row. The name is taken from and
            // written back to the userName box so the window shows what was stored.
            userNamePasswordWindow.UserName = this.userName.Text;
            DialogResult dialogResult = userNamePasswordWindow.ShowDialog(this);
            if (dialogResult == DialogResult.OK)
            {
                this.userName.Text = userNamePasswordWindow.UserName;
                UpdateUserNamePassword(UserType.NetworkController, userNamePasswordWindow.UserName, userNamePasswordWindow.Password);
            }
        }
        #endregion // user name password

        #region ### flush events ###
        private void flushEvents_Click(object sender, System.EventArgs e)
		{
			DialogResult result = MessageBox.Show(this, ServerApplication.getInstance().GetResourceString(FLUSH_EVENTS_CONFIRMATION),
				Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
			
			if (result == DialogResult.Yes)
			{
                // Refresh repaints the window where the message box was before the possibly long
                // flush begins. Nothing is flushed unless at least one event group is ticked.
                this.Refresh();
                if (flushFaultEvents.Checked || flushGeneralEvents.Checked || flushCallEvents.Checked)
                {
                    this.Cursor = Cursors.WaitCursor;

                    LoggingApplicationDatabase.getInstance().FlushEvents(flushFaultEvents.Checked, flushGeneralEvents.Checked, flushCallEvents.Checked);
                    // Tells the application that database content changed after the flush.
                    ServerApplication.getInstance().DatabaseContentHasChanged();
                    
                    this.Cursor = Cursors.Default;
                }
            }
		}
        #endregion // flush events
		
        #region ### change current cell timer ###
        private void changeCurrentCellTimer_Tick(object sender, System.EventArgs e)
        {
            // Disabling the timer first makes each start produce a single tick.
            this.changeCurrentCellTimer.Enabled = false;

            DataGridCell currentCell = this.viewConnections.CurrentCell;

            // The grid's current cell is moved away and then back so the grid redraws the row that
            // was just added. An empty table moves it to row 1, and any other table moves it to
            // row 0, column 0.
            if(dataConnections.Tables[dataConnections.DataSetName].Rows.Count == 0)
            {    
                // When the last row is deleted the grid does not update correctly. 
                this.SetCurrentCell(viewConnections, new DataGridCell(dataConnections.Tables[dataConnections.DataSetName].Rows.Count + 1, currentCell.ColumnNumber));
            }
            else
            {
                this.SetCurrentCell(viewConnections, new DataGridCell(0, 0));
            }

            this.SetCurrentCell(viewConnections, currentCell);
            // Sends any pending connection changes to the database after the grid has been
            // re-synchronised.
            UpdateConnectionsData();
        }

        private void SetCurrentCell(DataGrid grid, DataGridCell cell)
        {
            try
            {
                // Setting a cell the grid cannot show throws. The exception is logged and the grid
                // keeps its current cell.
                grid.CurrentCell = cell;
            }
            catch (Exception exception)
            {
                ServerApplication.getInstance().Log(exception.ToString());
            }
        }
        #endregion // change current cell timer

        #region ### enabled column ###
        /// <summary>
        /// Check box column of the connections grid. Mono's grid also commits the check box of the
        /// add-new row while no row stands there (an empty table, a new row given up), which fails
        /// and then fails again on every move; such a commit is dropped instead. A new Mono column
        /// also counts row 0 as edited, with no state, until its first edit: it shows the first
        /// system unchecked and commits false into it; joining the grid ends that edit.
        /// </summary>
        private class EnabledColumn : DataGridBoolColumn
        {
            protected override void SetDataGridInColumn(DataGrid value)
            {
                base.SetDataGridInColumn(value);
                if (value != null)
                {
                    Abort(0);
                }
            }

            protected override bool Commit(CurrencyManager dataSource, int rowNum)
            {
                if (rowNum >= dataSource.Count)
                {
                    Abort(rowNum);
                    // Returning true reports the dropped commit as a success, so the grid moves on
                    // instead of retrying the commit.
                    return true;
                }
                return base.Commit(dataSource, rowNum);
            }
        }
        #endregion // enabled column
	}
}
