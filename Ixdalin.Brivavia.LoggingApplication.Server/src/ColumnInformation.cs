/*
 * Holds the fixed description of one table column: its name, OleDb type, size, primary-key flag
 * and whether empty values are allowed. The data-access classes build arrays of these to describe
 * their tables. Values are set only in the constructors and are exposed read-only.
 */
using System;
using System.Data.OleDb;

namespace Ixdalin.Brivavia.LoggingApplication.Server
{
    internal class ColumnInformation
    {
        #region Fields (5) 

        private string name;
        private OleDbType type;
        private int size;
        private bool primary;
        private bool allowEmpty;

        #endregion Fields 


        #region Constructors (2) 

        /// <summary>
        /// The short form is for ordinary columns, so primary and allowEmpty both default to false.
        /// </summary>
        public ColumnInformation(string name, OleDbType type, int size)
        {
            this.name		= name;
            this.type		= type;
            this.size		= size;
            this.primary	= false;
            this.allowEmpty = false;
        }

        /// <summary>
        /// Used for key columns, as in new ColumnInformation("ID", OleDbType.Integer, 4, true,
        /// false).
        /// </summary>
        public ColumnInformation(string name, OleDbType type, int size, bool primary, bool allowEmpty)
        {
            this.name		= name;
            this.type		= type;
            this.size		= size;
            this.primary	= primary;
            this.allowEmpty = allowEmpty;
        }

        #endregion Constructors 


        #region Properties (5) 

        public string Name
        {
            get { return name; }
        }

        public OleDbType Type
        {
            get { return type; }
        }

        public int Size
        {
            get { return size; }
        }

        public bool Primary
        {
            get { return primary; }
        }

        public bool AllowEmpty
        {
            get { return allowEmpty; }
        }

        #endregion Properties 
    }
}
