/*
 * Parameterless handler type that mirrors the dummy_V0230 placeholder of the V0430 events
 * interface.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    using System.Runtime.InteropServices;

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IBrivaviaOpenInterfaceEvents_V0430_dummy_V0230EventHandler ();
}
