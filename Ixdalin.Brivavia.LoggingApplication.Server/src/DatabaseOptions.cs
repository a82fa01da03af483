/*
 * Keeps the database file path, critical size, recent-event limit and historical block size. On
 * construction it loads them from a per-user, per-assembly isolated storage file named "db". Each
 * setter writes all four values back immediately. ReadOptions and WriteOptions use the same
 * one-value-per-line order, so the two must change together. Any read problem falls back to
 * defaults, with the database defaulting to logging.mdb in the application startup folder.
 * FileShort and Path split the stored path into a file name and a folder.
 */
using System;
using System.IO;
using System.IO.IsolatedStorage;
using System.Windows.Forms;

namespace Ixdalin.Brivavia.LoggingApplication.Server
{
    internal class DatabaseOptions
    {
        #region Constants (5) 

        private const string DEFAULT_DATABASE_FILE = "logging.mdb";
        private const string STORAGE_NAME = "db";
        private const int DEFAULT_CRITICAL_SIZE = 1536;
        private const int DEFAULT_MAX_RECENT_EVENTS = 1000;
        private const int DEFAULT_HISTORICAL_BLOCK_SIZE = 10000;

        #endregion Constants 

        #region Fields (4) 

        private string file;
        private int criticalSize;
        private int maxRecentEvents;
        private int historicalBlockSize;

        #endregion Fields 

        #region Constructors (1) 

        /// <summary>
        /// The constructor only loads and never writes, so a fresh instance does not create the
        /// storage file.
        /// </summary>
        public DatabaseOptions()
        {
            ReadOptions();
        }

        #endregion Constructors 

        #region Properties (6) 

        public string FileShort
        {
            get
            {
                // Slashes become backslashes only in this local copy. So "C:/data/logging.mdb"
                // yields "logging.mdb" while File itself keeps its forward slashes.
                string completePath = File;
                // make the path only use backslash
                completePath = completePath.Replace("/", "\\");
                int lastBackslashIndex = completePath.LastIndexOf("\\");
                // A path with no separator at all, such as "logging.mdb", gives an empty result
                // rather than the name.
                if (lastBackslashIndex >= 0)
                {
                    completePath = completePath.Substring(lastBackslashIndex + 1);
                }
                else
                {  // no file?? (should never happen)
                    completePath = String.Empty;
                }

                return completePath;
            }
        }

        public string Path
        {
            get
            {
                string completePath = File;
                string fileOnly = FileShort;
                string pathOnly = string.Empty;

                // The path is cut at the last occurrence of the file name within the unchanged
                // File. For "C:/data/logging.mdb" that index is 8, giving "C:/data/". If FileShort
                // is empty, the whole value is returned.
                if (!fileOnly.Equals(string.Empty))
                {
                    int pathLength = completePath.LastIndexOf(fileOnly);
                    pathOnly = completePath.Substring(0, pathLength);
                }
                else
                {
                    pathOnly = completePath;
                }

                return pathOnly;
            }
        }

        public string File
        {
            get { return file; }
            set
            {
                // Assigning a value saves it at once, and the other three values are written again
                // along with it.
                file = value;
                WriteOptions();
            }
        }

        public int CriticalSize
        {
            get { return criticalSize; }
            set
            {
                criticalSize = value;
                WriteOptions();
            }
        }

        public int MaxRecentEvents
        {
            get { return maxRecentEvents; }
            set
            {
                maxRecentEvents = value;
                WriteOptions();
            }
        }

        /// <summary>
        /// This value is read-only here, yet WriteOptions still saves its current value, so it
        /// survives each rewrite.
        /// </summary>
        public int HistoricalBlockSize
        {
            get { return historicalBlockSize; }
        }

        #endregion Properties 

        #region Methods (2) 

        // Private Methods (2) 

        private void ReadOptions()
        {
            // Lines are read in a fixed order: file, critical size, maximum recent events,
            // historical block size. Once one line is missing, that value and all later ones take
            // their defaults. So a file with only one line keeps its path and defaults the rest.
            try
            {
                IsolatedStorageFile isoStore = IsolatedStorageFile.GetUserStoreForAssembly();
                try
                {
                    IsolatedStorageFileStream isoStream = new IsolatedStorageFileStream(STORAGE_NAME, FileMode.Open, FileAccess.Read, isoStore);
                    StreamReader reader = new StreamReader(isoStream);
                    string line;
                    line = reader.ReadLine();
                    if (line != null)
                    {
                        file = line;
                    }
                    else
                    {
                        file = string.Format("{0}\\{1}", Application.StartupPath, DEFAULT_DATABASE_FILE);
                    }

                    line = reader.ReadLine();
                    if (line != null)
                    {
                        criticalSize = int.Parse(line);
                    }
                    else
                    {
                        criticalSize = DEFAULT_CRITICAL_SIZE;
                    }

                    line = reader.ReadLine();
                    if (line != null)
                    {
                        maxRecentEvents = int.Parse(line);
                    }
                    else
                    {
                        maxRecentEvents = DEFAULT_MAX_RECENT_EVENTS;
                    }

                    line = reader.ReadLine();
                    if (line != null)
                    {
                        historicalBlockSize = int.Parse(line);
                    }
                    else
                    {
                        historicalBlockSize = DEFAULT_HISTORICAL_BLOCK_SIZE;
                    }
                    reader.Close();
                }
                catch (FileNotFoundException)
                {
                    file = string.Format("{0}\\{1}", Application.StartupPath, DEFAULT_DATABASE_FILE);
                    criticalSize = DEFAULT_CRITICAL_SIZE;
                    maxRecentEvents = DEFAULT_MAX_RECENT_EVENTS;
                    historicalBlockSize = DEFAULT_HISTORICAL_BLOCK_SIZE;
                }
                catch (FormatException)
                {
                    file = string.Format("{0}\\{1}", Application.StartupPath, DEFAULT_DATABASE_FILE);
                    criticalSize = DEFAULT_CRITICAL_SIZE;
                    maxRecentEvents = DEFAULT_MAX_RECENT_EVENTS;
                    historicalBlockSize = DEFAULT_HISTORICAL_BLOCK_SIZE;
                }
                isoStore.Dispose();
                isoStore.Close();
            }
            catch (IsolatedStorageException)
            {
                file = string.Format("{0}\\{1}", Application.StartupPath, DEFAULT_DATABASE_FILE);
                criticalSize = DEFAULT_CRITICAL_SIZE;
                maxRecentEvents = DEFAULT_MAX_RECENT_EVENTS;
                historicalBlockSize = DEFAULT_HISTORICAL_BLOCK_SIZE;
            }
        }

        /// <summary>
        /// Writes the four values one per line, in the order ReadOptions expects. Only
        /// isolated-storage exceptions are caught and logged; other I/O errors reach the caller of
        /// the setter.
        /// </summary>
        private void WriteOptions()
        {
            try
            {
                IsolatedStorageFile isoStore = IsolatedStorageFile.GetUserStoreForAssembly();
                IsolatedStorageFileStream isoStream = new IsolatedStorageFileStream(STORAGE_NAME, FileMode.OpenOrCreate, FileAccess.Write, isoStore);
                StreamWriter writer = new StreamWriter(isoStream);
                writer.WriteLine(file);
                writer.WriteLine(criticalSize.ToString());
                writer.WriteLine(maxRecentEvents.ToString());
                writer.WriteLine(historicalBlockSize.ToString());
                writer.Close();
                isoStore.Dispose();
                isoStore.Close();
            }
            catch (IsolatedStorageException e)
            {
                ServerApplication.getInstance().Log(string.Format("WriteOptions: {0}", e.ToString()));
            }
        }

        #endregion Methods 
    }
}
