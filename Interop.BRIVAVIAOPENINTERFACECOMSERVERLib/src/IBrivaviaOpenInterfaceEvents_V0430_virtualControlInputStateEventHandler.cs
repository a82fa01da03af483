/*
 * Handler type that mirrors virtualControlInputState in the V0430 events interface: an inputs
 * string and an active flag.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    using System.Runtime.InteropServices;

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IBrivaviaOpenInterfaceEvents_V0430_virtualControlInputStateEventHandler ([In()] [MarshalAs(UnmanagedType.BStr)] string virtualControlInputs, [In()] bool active);
}
