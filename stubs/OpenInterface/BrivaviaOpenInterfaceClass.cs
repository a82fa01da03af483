// Stand-in for the Open Interface COM server's coclass BrivaviaOpenInterfaceClass, which does not exist
// here (no COM). The Logging Server creates it only to ask for the Open Interface version at start.
namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    public class BrivaviaOpenInterfaceClass
    {
        /// <summary>
        /// The Open Interface version this stand-in is (the Logging Server 2.30.x.x ships with 2.30.0).
        /// </summary>
        public virtual string getVersion()
        {
            return "2.30.0";
        }
    }
}
