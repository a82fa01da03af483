/*
 * Read-only record of one configured system: its host address, port, display name and whether it
 * is enabled. ConnectionsAccess builds one of these for each row of its table.
 */
namespace Ixdalin.Brivavia.LoggingApplication.Server
{
    internal class ConnectionInformation
    {
        #region Fields (4) 

        private string address;
        private int port;
        private string name;
        private bool enabled;

        #endregion Fields 


        #region Constructors (1) 

        /// <summary>
        /// Arguments are stored without any checks, so null or empty strings are kept as given.
        /// </summary>
        public ConnectionInformation(string address, int port, string name, bool enabled)
        {
            this.address = address;
            this.port = port;
            this.name = name;
            this.enabled = enabled;
        }

        #endregion Constructors 


        #region Properties (4) 

        public string Address
        {
            get { return address; }
        }

        public int Port
        {
            get { return port; }
        }

        public string Name
        {
            get { return name; }
        }

        public bool Enabled
        {
            get { return enabled; }
        }

        #endregion Properties 
    }
}
