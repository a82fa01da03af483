/*
 * Handler type that mirrors resourceState in the V0430 events interface: resources string,
 * TOIResourceState, priority and callId.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    using System.Runtime.InteropServices;

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IBrivaviaOpenInterfaceEvents_V0430_resourceStateEventHandler ([In()] [MarshalAs(UnmanagedType.BStr)] string resources, [In()] [System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIResourceState")] TOIResourceState state, [In()] int priority, [In()] int callId);
}
