/*
 * Each table class adds its columns in its constructor and keeps them in internal fields. The
 * matching row class takes its table from the DataRowBuilder once and reads and writes its cells
 * through those fields. NewRowFromBuilder makes DataTable.NewRow produce the typed row, which is
 * why the NewXRow casts hold. A row is made with NewXRow, filled, and then handed to AddXRow. The
 * set's constructor creates the three tables once, and the properties always return those same
 * instances.
 */
using System;
using System.Data;

namespace Ixdalin.Brivavia.LoggingApplication.Client
{
	/// <summary>
	/// Typed data set of the viewer's persistent settings, written to and read from XML by
	/// PersistentSettings: the application row (server name, window size and place), the grid
	/// column widths and the system menu check marks.
	/// </summary>
	internal sealed class PersistentData : DataSet
	{
		private ApplicationDataTable	tableApplication;
		private GridColumnsDataTable	tableGridColumns;
		private SystemMenuDataTable		tableSystemMenu;

		public PersistentData()
		{
			DataSetName = "PersistentData";
			tableApplication = new ApplicationDataTable();
			tableGridColumns = new GridColumnsDataTable();
			tableSystemMenu = new SystemMenuDataTable();
			// The table names set in each table's constructor must differ, as a DataSet refuses a
			// second table of the same name with a DuplicateNameException.
			Tables.Add(tableApplication);
			Tables.Add(tableGridColumns);
			Tables.Add(tableSystemMenu);
		}

		public ApplicationDataTable Application
		{
			get
			{
				return tableApplication;
			}
		}

		public GridColumnsDataTable GridColumns
		{
			get
			{
				return tableGridColumns;
			}
		}

		public SystemMenuDataTable SystemMenu
		{
			get
			{
				return tableSystemMenu;
			}
		}

		#region Application table

		/// <summary>
		/// Has no primary key, so nothing stops a second row from being added; the table name and
		/// column names become the element names when the set is written as XML.
		/// </summary>
		public sealed class ApplicationDataTable : DataTable
		{
			internal DataColumn ServerNameColumn;
			internal DataColumn WidthColumn;
			internal DataColumn HeightColumn;
			internal DataColumn XColumn;
			internal DataColumn YColumn;

			public ApplicationDataTable() : base("Application")
			{
				ServerNameColumn = Columns.Add("ServerName", typeof(string));
				WidthColumn = Columns.Add("Width", typeof(int));
				HeightColumn = Columns.Add("Height", typeof(int));
				XColumn = Columns.Add("X", typeof(int));
				YColumn = Columns.Add("Y", typeof(int));
			}

			public ApplicationRow NewApplicationRow()
			{
				// The cast holds because NewRow builds its row through NewRowFromBuilder below;
				// the row stays detached until AddApplicationRow.
				return (ApplicationRow)NewRow();
			}

			public void AddApplicationRow(ApplicationRow row)
			{
				Rows.Add(row);
			}

			protected override Type GetRowType()
			{
				return typeof(ApplicationRow);
			}

			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new ApplicationRow(builder);
			}
		}

		public sealed class ApplicationRow : DataRow
		{
			private ApplicationDataTable table;

			internal ApplicationRow(DataRowBuilder builder) : base(builder)
			{
				// Table is already set by the builder, so the cast is done once here and the
				// properties then use the cached column fields.
				table = (ApplicationDataTable)Table;
			}

			// An unset column holds DBNull and the cast throws; the callers then use their default.
			public string ServerName
			{
				get { return (string)this[table.ServerNameColumn]; }
				set { this[table.ServerNameColumn] = value; }
			}

			public int Width
			{
				get { return (int)this[table.WidthColumn]; }
				set { this[table.WidthColumn] = value; }
			}

			public int Height
			{
				get { return (int)this[table.HeightColumn]; }
				set { this[table.HeightColumn] = value; }
			}

			public int X
			{
				get { return (int)this[table.XColumn]; }
				set { this[table.XColumn] = value; }
			}

			public int Y
			{
				get { return (int)this[table.YColumn]; }
				set { this[table.YColumn] = value; }
			}
		}

		#endregion

		#region GridColumns table

		/// <summary>
		/// Keyed on Group and Name together: ("Grid", "Time") and ("Grid", "Text") can both be
		/// rows, but adding a second ("Grid", "Time") throws a ConstraintException.
		/// </summary>
		public sealed class GridColumnsDataTable : DataTable
		{
			internal DataColumn GroupColumn;
			internal DataColumn NameColumn;
			internal DataColumn WidthColumn;

			public GridColumnsDataTable() : base("GridColumns")
			{
				GroupColumn = Columns.Add("Group", typeof(string));
				NameColumn = Columns.Add("Name", typeof(string));
				WidthColumn = Columns.Add("Width", typeof(int));
				// Making the two columns the primary key also forbids DBNull in them, so a row
				// added without Group or Name throws; Width may stay unset.
				PrimaryKey = new DataColumn[] { GroupColumn, NameColumn };
			}

			public GridColumnsRow NewGridColumnsRow()
			{
				return (GridColumnsRow)NewRow();
			}

			public void AddGridColumnsRow(GridColumnsRow row)
			{
				Rows.Add(row);
			}

			protected override Type GetRowType()
			{
				return typeof(GridColumnsRow);
			}

			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new GridColumnsRow(builder);
			}
		}

		public sealed class GridColumnsRow : DataRow
		{
			private GridColumnsDataTable table;

			internal GridColumnsRow(DataRowBuilder builder) : base(builder)
			{
				table = (GridColumnsDataTable)Table;
			}

			public string Group
			{
				get { return (string)this[table.GroupColumn]; }
				set { this[table.GroupColumn] = value; }
			}

			public string Name
			{
				get { return (string)this[table.NameColumn]; }
				set { this[table.NameColumn] = value; }
			}

			/// <summary>
			/// Reads throw InvalidCastException while the cell still holds DBNull, as in the
			/// application row.
			/// </summary>
			public int Width
			{
				get { return (int)this[table.WidthColumn]; }
				set { this[table.WidthColumn] = value; }
			}
		}

		#endregion

		#region SystemMenu table

		/// <summary>
		/// Keyed on Text alone, so one row stands for every menu item that shares a text, and a
		/// duplicate text in AddSystemMenuRow throws a ConstraintException.
		/// </summary>
		public sealed class SystemMenuDataTable : DataTable
		{
			internal DataColumn TextColumn;
			internal DataColumn CheckedColumn;

			public SystemMenuDataTable() : base("SystemMenu")
			{
				TextColumn = Columns.Add("Text", typeof(string));
				CheckedColumn = Columns.Add("Checked", typeof(bool));
				PrimaryKey = new DataColumn[] { TextColumn };
			}

			public SystemMenuRow NewSystemMenuRow()
			{
				return (SystemMenuRow)NewRow();
			}

			public void AddSystemMenuRow(SystemMenuRow row)
			{
				Rows.Add(row);
			}

			protected override Type GetRowType()
			{
				return typeof(SystemMenuRow);
			}

			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new SystemMenuRow(builder);
			}
		}

		public sealed class SystemMenuRow : DataRow
		{
			private SystemMenuDataTable table;

			internal SystemMenuRow(DataRowBuilder builder) : base(builder)
			{
				table = (SystemMenuDataTable)Table;
			}

			public string Text
			{
				get { return (string)this[table.TextColumn]; }
				set { this[table.TextColumn] = value; }
			}

			/// <summary>
			/// Throws InvalidCastException if the row was added without a Checked value.
			/// </summary>
			public bool Checked
			{
				get { return (bool)this[table.CheckedColumn]; }
				set { this[table.CheckedColumn] = value; }
			}
		}

		#endregion
	}
}
