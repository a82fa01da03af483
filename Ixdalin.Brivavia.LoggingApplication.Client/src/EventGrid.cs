using System;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using System.Collections;
using System.Drawing;

namespace Ixdalin.Brivavia.LoggingApplication.Client
{
	/// <summary>
	/// This class behaves much as a normal DataGrid, but mimics some extra behaviour to work 
	/// with the events in the dataview.
	/// The class is able to set and get the selected row that corresponds to the event that is
	/// "selected" in the dataview.
	/// The class is also able to scroll to the selected row.
	/// </summary>
	internal class EventGrid : DataGrid
	{
		/// <summary>
		/// Number of the selected row
		/// </summary>
        private int selectedRowNumber;
		/// <summary>
		/// Whether the grid has to scroll to the selected row
		/// </summary>
        private bool scrollToSelectedRow;
        /// <summary>
        /// ComputeVisibleRows method reference
        /// </summary>
        private MethodInfo computeVisibleRowsMethod;        
        /// <summary>
        /// Selected rows in the dataview
        /// </summary>
        private ArrayList selectedRows;

		/// <summary>
		/// Constructor of the EventGrid class.
		/// </summary>
		public EventGrid()
		{
            selectedRows = new ArrayList();
			// Int32.MinValue marks "no row selected yet"; ProcessCmdKey treats any negative value
			// as row 0.
			selectedRowNumber = Int32.MinValue;
			scrollToSelectedRow = false;
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(EventGrid_MouseUp);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(EventGrid_MouseDown);
            this.Paint += new PaintEventHandler(EventGrid_Paint);
            // Reflection handle to the non-public ComputeVisibleRows of DataGrid, used by
            // RowHeightChanged to recalculate VisibleRowCount without waiting for a layout pass.
            computeVisibleRowsMethod = typeof(DataGrid).GetMethod("ComputeVisibleRows",
                BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Static |
                BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy);
		}

		/// <summary>
        /// Selects a row according to the passed number. Optionally, the grid is 
        /// scrolled to the selected row.
		/// </summary>
		/// <param name="rowNumber">Number of the row to select</param>
		/// <param name="scroll">Whether the grid has to scroll to the selected row</param>
		public void SelectRow(int rowNumber, bool scroll)
		{
			DataView dataView = (DataView)this.DataSource;
			// Out-of-range numbers are ignored without effect, so Down on the last row and Up on
			// row 0 leave the selection unchanged.
			if ((rowNumber >= 0) && (rowNumber < dataView.Count))
			{
                ResetSelection();
                Select(rowNumber);
                selectedRowNumber = rowNumber;
				// Deze statements voorkomen dat de DataGrid vertikaal
				// gescrollt wordt bij het veranderen van de selectie
                if (selectedRowNumber - (VertScrollBar.Value + VisibleRowCount - 1) == 1)
				{
                    GridVScrolled(this, new ScrollEventArgs(ScrollEventType.EndScroll, VertScrollBar.Value + 1));
				}
                else if (selectedRowNumber < VertScrollBar.Value)
				{
                    GridVScrolled(this, new ScrollEventArgs(ScrollEventType.EndScroll, VertScrollBar.Value - 1));
				}
				if (scroll)
				{
					scrollToSelectedRow = true;
				}
                // CurrentRowIndex is set after the scroll adjustment above, so the view is already
                // positioned when the current row moves.
                CurrentRowIndex = selectedRowNumber;
                // The main window shows a 1-based event number, so row 0 is reported as event 1.
                MainWindow.getInstance().SetSelectedEventNr(Name, selectedRowNumber + 1);
			}
		}

		/// <summary>
		/// The vertical scrollbar of the grid.
		/// </summary>
		public new ScrollBar VertScrollBar
		{
            get { return base.VertScrollBar; }
		}

		/// <summary>
		/// Whether there are any rows selected.
		/// </summary>
		public bool HasRowsSelected
		{
			get
			{
                bool result = false;
                DataView dataView = (DataView)DataSource;
                if (dataView != null)
			    {
                    for (int i = 0; i < dataView.Count; ++i)
                    {
                        if (IsSelected(i))
                        {
                            result = true;
                            break;
                        }
                    }
			    }
                return result;
            }
		}

        /// <summary>
        /// Should be called when a row was resized.
        /// </summary>
        public void RowHeightChanged()
        {
            int visibleRowCount = VisibleRowCount;
            // ComputeVisibleRows is run to get the new VisibleRowCount after a height change; the
            // scrollbar is updated only when that count actually changed.
            computeVisibleRowsMethod.Invoke(this, null);
            if (visibleRowCount != VisibleRowCount)
            {
                DataView dataView = (DataView)DataSource;
                // The scrollbar is shown and its page size set only when there are at least as
                // many rows as fit in view; it is never hidden here.
                if (dataView.Count >= VisibleRowCount)
                {
                    VertScrollBar.Visible = true;
                    VertScrollBar.LargeChange = VisibleRowCount;
                }
            }
        }

		/// <summary>
		/// Reacts to keyboard events like in the windows dataview component 
		/// (moving around using arrows and pagedown/pageup)
		/// </summary>
		/// <param name="msg"></param>
		/// <param name="keyData"></param>
		/// <returns>True if the key was processed otherwise false</returns>
		[System.Security.Permissions.UIPermission(System.Security.Permissions.SecurityAction.LinkDemand, Window=System.Security.Permissions.UIPermissionWindow.AllWindows)]
        protected override bool ProcessCmdKey(ref Message msg, System.Windows.Forms.Keys keyData)
		{
			bool result = false;
			DataView dataView = (DataView)this.DataSource;
            if (selectedRowNumber < 0)
			{
                selectedRowNumber = 0;
			}
			// Reageer doormiddel van keyboard events net als de normale dataview
            switch (keyData)
			{
				case Keys.Down:
					// A selection below zero was reset to 0 above, so Down from no selection
					// selects row 1.
					if (selectedRowNumber != Int32.MaxValue)
					{
						SelectRow(selectedRowNumber + 1, false);
						result = true;
					}
					break;
				case Keys.Up:
					if (selectedRowNumber != 0)
					{
						SelectRow(selectedRowNumber - 1, false);
					}
                    else
                    {
                        // Reselects row 0 so that Up on the first row still resets the selection
                        // to that single row.
                        SelectRow(selectedRowNumber, false);
                    }
					result = true;
					break;
				case Keys.PageDown:
                    // Page moves use LargeChange, which the Paint handler keeps equal to
                    // VisibleRowCount. Example: row 5 with 20 visible rows moves to row 25,
                    // clamped to Count - 1.
                    selectedRowNumber += VertScrollBar.LargeChange;
                    // On an empty view this clamps to -1, which SelectRow ignores.
                    if (selectedRowNumber >= dataView.Count)
					{
                        selectedRowNumber = dataView.Count - 1;
					}
                    SelectRow(selectedRowNumber, true);
					result = true;
					break;
				case Keys.PageUp:
                    selectedRowNumber -= VertScrollBar.LargeChange;
					if (selectedRowNumber < 0)
					{
                        selectedRowNumber = 0;
					}
					SelectRow(selectedRowNumber, true);
					result = true;
					break;
				case Keys.Left:
				// Left and Right are consumed so the base grid does not move between cells.
				case Keys.Right:
					result = true;
					break;
				default:
					result = base.ProcessCmdKey(ref msg, keyData);
					break;
			}
			return result;
		}

		/// <summary>
		/// Mouseup depends on the normal dataview. Items containing event information 
		/// are selected, other items are not selected (header row)
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void EventGrid_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Point point = new Point(e.X, e.Y);
			DataGrid.HitTestInfo hitTestInfo = this.HitTest(point);
			if (hitTestInfo.Type == DataGrid.HitTestType.Cell)
			{
                CurrentCell = new DataGridCell(hitTestInfo.Row, hitTestInfo.Column);
                // Equals demands Shift or Control alone; with both pressed, a click falls through
                // to a plain single selection.
                if (Control.ModifierKeys.Equals(Keys.Shift))
				{
                    ResetSelection();
					// The range runs from the last selected row to the clicked row in either
					// direction. selectedRowNumber is left unchanged, so it stays the anchor for
					// the next Shift click.
					if (selectedRowNumber < hitTestInfo.Row)
					{
						for (int i = Math.Max(selectedRowNumber, 0); i <= hitTestInfo.Row; ++i)
						{
							this.Select(i);
						}
					}
					else
					{
						for (int i = hitTestInfo.Row; i <= selectedRowNumber; ++i)
						{
							this.Select(i);
						}
					}
				}
                else if (Control.ModifierKeys.Equals(Keys.Control))
                {
                    // The base grid has already cleared the earlier selection on click, so the
                    // rows saved on MouseDown are selected again before the clicked row is
                    // toggled.
                    for (int i = 0; i < selectedRows.Count; ++i)
                    {
                        Select((int)selectedRows[i]);
                    }
                    if (IsSelected(hitTestInfo.Row))
                    {
                        UnSelect(hitTestInfo.Row);
                    }
                    else
                    {
                        Select(hitTestInfo.Row);
                    }
                    selectedRowNumber = hitTestInfo.Row;
                    CurrentRowIndex = selectedRowNumber;
                    MainWindow.getInstance().SetSelectedEventNr(Name, selectedRowNumber + 1);
                }
                else
                {
				    SelectRow(hitTestInfo.Row, false);
                }
			}
		}

        /// <summary>
        /// Checks if mouse down was on a header and in that case sorts the data. Otherwise
        /// the selected rows are stored.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EventGrid_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Point point = new Point(e.X, e.Y);
            DataGrid.HitTestInfo hitTestInfo = this.HitTest(point);
            if (hitTestInfo.Type == DataGrid.HitTestType.ColumnHeader)
            {
                SetSortExpression(hitTestInfo.Column);
            }
            else
            {
                if (DataSource != null)
                {
                    // Saves the selection before the base grid changes it, so a Ctrl click in
                    // MouseUp can put it back.
                    selectedRows.Clear();
                    for (int i = 0; i < ((DataView)DataSource).Count; ++i)
                    {
                        if (IsSelected(i))
                        {
                            selectedRows.Add(i);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets the sort expression of the dataview based on the passed column.
        /// </summary>
        /// <param name="columnIndex"></param>
        private void SetSortExpression(int columnIndex)
        {
            DataView dataView = (DataView)DataSource;
            string currentSort = dataView.Sort;
            string newSort;
            string columnName = TableStyles[0].GridColumnStyles[columnIndex].MappingName;
            // Sorting on a new column starts ascending; a second click on the same column switches
            // to descending, and a third goes back to ascending. The match is a substring test on
            // the current sort string.
            if (currentSort.IndexOf(columnName) < 0)
            {
                // ID is a second sort key, so rows with equal values keep a stable order in the
                // same direction.
                newSort = string.Format("[{0}], [ID]", columnName);
            }
            else if (currentSort.IndexOf("DESC") < 0)
            {
                newSort = string.Format("[{0}] DESC, [ID] DESC", columnName);
            }
            else
            {
                newSort = string.Format("[{0}], [ID]", columnName);
            }
            dataView.Sort = newSort;
        }

        /// <summary>
        /// Scrolls to the selected row by setting the value of the scrollbar of the grid.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EventGrid_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
			if (scrollToSelectedRow && VertScrollBar.Visible)
			{
                // Only reached when a scroll was requested; the flag stays set until
                // VisibleRowCount equals LargeChange, so the scroll repeats on later paints after
                // LargeChange has been corrected.
                VertScrollBar.Value = selectedRowNumber;
                GridVScrolled(this, new ScrollEventArgs(ScrollEventType.EndScroll, selectedRowNumber));
                if (VisibleRowCount != VertScrollBar.LargeChange)
				{
                    VertScrollBar.LargeChange = VisibleRowCount;
				}
				else
				{
					scrollToSelectedRow = false;
				}
			}
			else
            {
                VertScrollBar.LargeChange = VisibleRowCount;
            }
        }
    }
}
