/*
 * Keeps the client's settings in memory in a PersistentData object and saves them as XML in
 * per-user isolated storage for the assembly. These settings are the server name, window size and
 * location, grid column widths per event group, and the checked state of menu items. The single
 * instance loads the file once when it is built. Every setter and Set method updates rows in
 * memory and then rewrites the whole file. Getters fall back to fixed defaults when a row is
 * missing. All storage and row errors are swallowed, so a missing or unreadable file just yields
 * defaults.
 */
using System;
using System.IO.IsolatedStorage;
using System.IO;
using Ixdalin.Brivavia.LoggingApplication.Library;
using System.Windows.Forms;
using System.Drawing;

namespace Ixdalin.Brivavia.LoggingApplication.Client
{
	/// <summary>
	/// Class that manages persistent settings such as server name and window size.
	/// Don't create instances of this class but reference the singleton version using 
	/// getInstance().
	/// </summary>
	internal sealed class PersistentSettings {
		private const string	FILE_NAME			= "client_v230.xml";
		private const string	DEFAULT_SERVER_NAME	= "localhost";
		private readonly Size	DEFAULT_SIZE		= new Size(800, 600);
		private readonly Point	DEFAULT_LOCATION	= new Point(100, 100);

        /// <summary>
        /// Created once when the class is first used; it reads the kept settings at once.
        /// </summary>
        private static readonly PersistentSettings singleton = new PersistentSettings();
        /// <summary>
        /// Holds every kept setting. Only the first row of the Application table is ever read or
        /// written.
        /// </summary>
        private PersistentData               data;

		/// <summary>
		/// data must exist before Read, because ReadXml fills it in place.
		/// </summary>
		private PersistentSettings(){
			data = new PersistentData();
			Read();
		}
		
        public static PersistentSettings getInstance()
		{
			return singleton;
		}

		public string ServerName{
			get{
				// Reads row 0 directly instead of calling GetApplicationRow, so a read never adds
				// a row. On an empty table the index throws, and the catch leaves "localhost".
				string result = DEFAULT_SERVER_NAME;
				try{
                    PersistentData.ApplicationRow row = (PersistentData.ApplicationRow)data.Application.Rows[0];
					result = row.ServerName;
				}
				catch{
				}
				return result;
			}
			set{
				try{
                    // GetApplicationRow creates row 0 on the first save. Write runs even if the
                    // assignment threw.
                    PersistentData.ApplicationRow row = GetApplicationRow();
					row.ServerName = value;
				}
				catch{
				}
				Write();
			}
		}

		public Size WindowSize{
			get{
				// Size is a struct, so result is a copy. With no stored row the caller gets 800 by
				// 600.
				Size result = DEFAULT_SIZE;
				try{
                    PersistentData.ApplicationRow row = (PersistentData.ApplicationRow)data.Application.Rows[0];
					result.Width = row.Width;
					result.Height = row.Height;
				}
				catch{
				}
				return result;
			}
			set{
				try{
                    PersistentData.ApplicationRow row = GetApplicationRow();
					row.Width = value.Width;
					row.Height = value.Height;
				}
				catch{
				}
				Write();
			}
		}

		public Point WindowLocation{
			get{
				Point result = DEFAULT_LOCATION;
				try{
					// Check to be sure window will fit on screen.  If not, set location to default.
                    PersistentData.ApplicationRow row = (PersistentData.ApplicationRow)data.Application.Rows[0];
					// Only the stored top-left point is tested against the primary screen. For
					// example, X = -50 with Bounds.Left = 0 gives (100, 100), so a location on
					// another monitor is reset.
					if( 
						row.X < Screen.PrimaryScreen.Bounds.Left ||
						row.X > Screen.PrimaryScreen.Bounds.Right ||
						row.Y < Screen.PrimaryScreen.Bounds.Top ||
						row.Y > Screen.PrimaryScreen.Bounds.Bottom
					){
						result = DEFAULT_LOCATION;
					}
					else{
						result.X = row.X;
						result.Y = row.Y;
					}
				}
				catch{
				}
                return result;
			}
			set{
				try{
                    PersistentData.ApplicationRow row = GetApplicationRow();
					row.X = value.X;
					row.Y = value.Y;
				}
				catch{
				}
				Write();
			}
		}

		/// <summary>
		/// Rows are found by the key (group name, column mapping name). Columns with no stored row
		/// keep their current width. The method returns true if at least one column matched.
		/// </summary>
		public bool GetGridColumnValues(EventGroup group, GridColumnStylesCollection columnStyles){
			bool result = false;
            PersistentData.GridColumnsRow  row;
			object[] key = new object[2];
			
			key[0] = group.ToString();
			for( int index = 0; index < columnStyles.Count; index++ ){
				DataGridColumnStyle columnStyle = columnStyles[index];
				key[1] = columnStyle.MappingName;
                row = (PersistentData.GridColumnsRow)data.GridColumns.Rows.Find(key);
				if(row != null) {
					result = true;
					columnStyle.Width = row.Width;
				}
			}
			
			return result;
		}

		/// <summary>
		/// Updates existing rows and adds rows for new columns. The file is written once, after all
		/// columns are handled.
		/// </summary>
		public void SetGridColumnValues(EventGroup group, GridColumnStylesCollection columnStyles){
            PersistentData.GridColumnsRow row;
			object[] key = new object[2];
			
			key[0] = group.ToString();
			for( int index = 0; index < columnStyles.Count; index++ ){
				DataGridColumnStyle columnStyle = columnStyles[index];
				key[1] = columnStyle.MappingName;
                row = (PersistentData.GridColumnsRow)data.GridColumns.Rows.Find(key);
				if(row != null) {
					row.Width = columnStyle.Width;
				}
				else{
					// create new row
                    row = data.GridColumns.NewGridColumnsRow();
					row.Name = columnStyle.MappingName;
					row.Group = group.ToString();
					row.Width = columnStyle.Width;
                    data.GridColumns.AddGridColumnsRow(row);
				}
			}

			Write();
		}

		/// <summary>
		/// Rows are matched by menu item text. Items with no row keep their state. An exception
		/// stops the loop and leaves the remaining items unchanged.
		/// </summary>
		public void GetSystemMenuValues(Menu.MenuItemCollection menuItems){
			try{
                PersistentData.SystemMenuRow row;
				foreach(MenuItem item in menuItems){
                    row = (PersistentData.SystemMenuRow)data.SystemMenu.Rows.Find(item.Text);
					if(row != null){
						item.Checked = row.Checked;
					}
				}
			}
			catch{
			}
		}

		/// <summary>
		/// Write sits outside the try, so rows changed before a failure are still saved.
		/// </summary>
		public void SetSystemMenuValues(Menu.MenuItemCollection menuItems){
			try{
                PersistentData.SystemMenuRow row;
				foreach(MenuItem item in menuItems){
                    row = (PersistentData.SystemMenuRow)data.SystemMenu.Rows.Find(item.Text);
					if(row != null){
						row.Checked = item.Checked;
					}
					else{
						// create new row
                        row = data.SystemMenu.NewSystemMenuRow();
						row.Text = item.Text;
						row.Checked = item.Checked;
                        data.SystemMenu.AddSystemMenuRow(row);
					}
				}
			}
			catch{
			}

			Write();
		}

		/// <summary>
		/// FileMode.Open throws when no file exists yet, for example on first run. The exception is
		/// caught and data stays empty, so every getter returns its default.
		/// </summary>
		private void Read(){
			IsolatedStorageFile storage = null;
			try{
				storage = IsolatedStorageFile.GetUserStoreForAssembly();
				IsolatedStorageFileStream fileStream = 
					new IsolatedStorageFileStream(
						FILE_NAME,
						FileMode.Open,
						FileAccess.Read,
						storage);
				StreamReader reader = new StreamReader(fileStream);
				data.ReadXml(reader);
				reader.Close();
			}
			catch(Exception){
			}
			if(storage != null){
				storage.Dispose();
				storage.Close();
			}
		}
		

		/// <summary>
		/// FileMode.Create replaces any existing file, so the whole settings set is rewritten each
		/// time.
		/// </summary>
		private void Write(){
			IsolatedStorageFile storage = null;
			try{
				storage = IsolatedStorageFile.GetUserStoreForAssembly();
				IsolatedStorageFileStream fileStream = 
					new IsolatedStorageFileStream(
						FILE_NAME,
						FileMode.Create,
						FileAccess.Write,
						storage);
				StreamWriter writer = new StreamWriter(fileStream);
				data.WriteXml(writer);
				writer.Close();
			}
			catch(Exception){
			}
			if(storage != null){
				storage.Dispose();
				storage.Close();
			}
		}

        /// <summary>
        /// Returns row 0 and creates it first if the table is empty, so setters always have one row
        /// to fill.
        /// </summary>
        private PersistentData.ApplicationRow GetApplicationRow() {
            PersistentData.ApplicationRow result = null;
            if(data.Application.Rows.Count == 0) {
                result = data.Application.NewApplicationRow();
                data.Application.AddApplicationRow(result);
            } else {
                result = (PersistentData.ApplicationRow)data.Application.Rows[0];
            }
            return result;
        }

    }
}
