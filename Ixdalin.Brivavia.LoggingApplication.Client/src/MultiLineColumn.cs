using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using System.Reflection;
using System.Collections;

namespace Ixdalin.Brivavia.LoggingApplication.Client
{
	internal class MultiLineColumn : DataGridTextBoxColumn
	{
		#region Fields

		private const int TEXT_SPACE = 3;
		private const string AVERAGE_CHARACTER = "abcdefghijklmnopqrstuvwxyz0123456789";
		private const int LARGE_COLUMN_WIDTH =500;
		private const int MINIMUM_HEIGHT = 17;

		private StringFormat drawText = new StringFormat();
		private HorizontalAlignment textAlignment;
		private DataGrid dataGrid;
		private ArrayList dataGridRows;
		private bool adjustHeight = true;
		private int rowNumber;
		private int minimumColumnWidthForWrapping;
		private DataView dataView;
		private bool painted = false;

		private static float averageCharacterWidth = -1;

		#endregion Fields

		#region Construction

		public MultiLineColumn()
		{
			this.textAlignment = HorizontalAlignment.Left;
			this.drawText.Alignment = StringAlignment.Near;
			this.ReadOnly = true;
			this.rowNumber = -1;
			this.minimumColumnWidthForWrapping = 0;
		}

		#endregion Construction

		#region Properties

		public bool AutoAdjustHeight
		{
			get { return this.adjustHeight; }
			set
			{ 
				this.adjustHeight = value; 
				try 
				{ 
					this.dataGrid.Invalidate(); 
				}  
				catch {}
			}
		}

		public int RowNumber
		{
			get { return this.rowNumber; }
			set { this.rowNumber = value; }
		}

		public int MinimumColumnWidthForWrapping
		{
			get { return this.minimumColumnWidthForWrapping; }
			set { this.minimumColumnWidthForWrapping = value; }
		}

		#endregion Properties

		#region Methods

		protected override void Edit(CurrencyManager source,
			int rowNum,
			Rectangle bounds,
			bool readOnly,
			string instantText,
			bool cellIsVisible)
		{
			this.TextBox.TextAlign = this.textAlignment;
			this.TextBox.Multiline = this.adjustHeight;

			// The row list is rebuilt when editing reaches the last row, since a new row may have
			// been added there.
			if (rowNum == source.Count - 1)
			{
				this.GetDataGridRows();
			}
		}

		protected override void Paint(Graphics graphics,
			Rectangle bounds,
			CurrencyManager source,
			int rowNum,
			Brush backBrush,
			Brush foreBrush,
			bool alignToRight)
		{
			if (!this.adjustHeight)
			{
				base.Paint(graphics, bounds, source, rowNum, backBrush, foreBrush, alignToRight);
				return;
			}

            base.BeginUpdate();

			// The grid and its data view are only reachable once the column is attached and
			// painting, so the event wiring happens on the first paint.
			if (!this.painted)
			{
				this.dataGrid = this.DataGridTableStyle.DataGrid;
				this.dataView = (DataView)this.dataGrid.DataSource;
				this.dataView.ListChanged += new ListChangedEventHandler(this.dataView_ListChanged);
				this.dataGrid.DataSourceChanged += new EventHandler(this.dataGrid_DataSourceChanged);
				this.GetDataGridRows();
				this.TextBox.FontChanged += new EventHandler(TextBox_FontChanged);
			}

			// averageCharacterWidth is used to save time. Without using this value, the
			// method could be called multiple times later and the graphic operations will take
			// longer time.
			if(averageCharacterWidth < 0)
			{
				// Obtain the average width of a character
				SizeF sizeF = graphics.MeasureString(AVERAGE_CHARACTER, this.TextBox.Font, LARGE_COLUMN_WIDTH, this.drawText);
				// The width is cached in a static field and shared by all columns, so a font
				// change in any column resets it for all of them.
				averageCharacterWidth = sizeF.Width / AVERAGE_CHARACTER.Length;
			}

			string text;
			RectangleF newBounds;

			lock (this.dataGrid)
			{
				graphics.FillRectangle(backBrush, bounds);
				text = this.GetColumnValueAtRow(source, rowNum).ToString();
				newBounds = new RectangleF(bounds.X, bounds.Y, bounds.Width, bounds.Height);
				// Shrinking by one pixel at top and bottom keeps the text clear of the grid lines.
				newBounds.Inflate(0, -1);

				if (rowNum != this.RowNumber)
				{
					// Determines the height of the row by obtaining the height of all cells on it.
					DataTable myTable = dataView.Table;

					int myMaximumHeight = MINIMUM_HEIGHT;
					for (int j = 0; j < myTable.Columns.Count; j++)
					{
						// Every grid column style is cast to MultiLineColumn, so all columns of
						// the first table style must be of this type or the cast throws.
						MultiLineColumn myMultiLineColumn = (MultiLineColumn)this.dataGrid.TableStyles[0].GridColumnStyles[j];
						// Setting RowNumber on every column means the other columns skip the
						// row-height pass when they paint this same row.
						myMultiLineColumn.RowNumber = rowNum;

						if (myMultiLineColumn.MinimumColumnWidthForWrapping > 0)
						{
							int myMinimumColumnWidthForWrapping = myMultiLineColumn.MinimumColumnWidthForWrapping;
							// Obtains the width of the minimum column width specified.
							int myWidth = (int)(averageCharacterWidth * myMinimumColumnWidthForWrapping);

							// The column does not need to wrap text unless its width is larger than myWidth.
							if(myMultiLineColumn.Width > myWidth)
							{
								// Determine the height of the cell.
								SizeF mySizeF = graphics.MeasureString(this.dataGrid[rowNum, j].ToString(), myMultiLineColumn.TextBox.Font, myMultiLineColumn.Width, this.drawText);

								int myHeight = (int)mySizeF.Height + TEXT_SPACE;

								if (myHeight > myMaximumHeight)
								{
									myMaximumHeight = myHeight;
								}
							}
						}
					}

					int newRowHeight = myMaximumHeight;

					if(this.adjustHeight)
					{
						try
						{
							// The row height is read and written through reflection because the
							// row type does not expose a settable height.
							PropertyInfo propertyInfo = this.dataGridRows[rowNum].GetType().GetProperty("Height");
							int currentRowHeight = (int)propertyInfo.GetValue(this.dataGridRows[rowNum], null);

							if(newRowHeight != currentRowHeight)
							{
								// DataGridRow.Height cannot be set directly.  If it is, then the row is not
								// always redrawn correctly.  This results in rows overlapping each other,
								// and it is eventually impossible to the select non-overlapped portions.
								// Instead, the height of the row is set using reflection, and then we
								// call the private/internal DataGrid method RowHeightChanged().  Calling
								// this method does the a proper update of all the relevent rows heights.
								propertyInfo.SetValue(this.dataGridRows[rowNum], newRowHeight, null);

								EventGrid eventGrid = (EventGrid)this.dataGrid;
								// The grid must then recompute the positions of the following
								// rows, or rows overlap.
								eventGrid.RowHeightChanged();
							}
						}
						catch
						{
							// A failure here usually means the cached row list is stale after a
							// data change, so it is rebuilt and the row gets its height on the
							// next paint.
							this.GetDataGridRows();
						}
					}
				}

				graphics.DrawString(text, base.TextBox.Font, foreBrush, newBounds, this.drawText);
				this.painted = true;
			}
			base.EndUpdate();
		}

		private void GetDataGridRows()
		{
			MethodInfo methodInfo = typeof(DataGrid).GetMethod("get_DataGridRows"
				, BindingFlags.IgnoreCase
				| BindingFlags.Instance
				| BindingFlags.Static
				| BindingFlags.Public
				| BindingFlags.NonPublic
				| BindingFlags.FlattenHierarchy);

			try
			{
				Array rows = (Array)methodInfo.Invoke(this.dataGrid, null);
				this.dataGridRows = new ArrayList();
				foreach(object o in rows)
				{
					// Only relationship rows are kept, so indexes in this list match data row
					// numbers and exclude other row kinds.
					if(o.ToString().EndsWith("DataGridRelationshipRow"))
						this.dataGridRows.Add(o);
				}
			}
			catch(Exception)
			{}
		}

		private void dataView_ListChanged(object sender, ListChangedEventArgs e)
		{
			// Any change that adds, removes, moves or resets rows makes the cached row list stale,
			// so it is rebuilt.
			switch (e.ListChangedType)
			{
				case ListChangedType.Reset:  // The list changed dramatically.
				case ListChangedType.ItemAdded:
				case ListChangedType.ItemDeleted:  // An item was added or removed. 
				case ListChangedType.ItemMoved:
					this.GetDataGridRows();
					break;

				default:
					break;
			};
		}

		private void TextBox_FontChanged(object sender, EventArgs e)
		{
			averageCharacterWidth = -1;
		}

		private void dataGrid_DataSourceChanged(object sender, EventArgs e)
		{
			this.GetDataGridRows();
			if (this.dataView != null)
			{
				// The handler is detached from the old view before the new one is attached, so the
				// old view no longer triggers a rebuild.
				this.dataView.ListChanged -= new ListChangedEventHandler(this.dataView_ListChanged);
			}
			this.dataView = (DataView)this.dataGrid.DataSource;
			if (this.dataView != null)
			{
				this.dataView.ListChanged += new ListChangedEventHandler(this.dataView_ListChanged);
			}
		}
		#endregion Methods
	}
}
