/*
 * Parameterless handler type that mirrors connectionBroken in the V0430 events interface.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    using System.Runtime.InteropServices;

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IBrivaviaOpenInterfaceEvents_V0430_connectionBrokenEventHandler ();
}
