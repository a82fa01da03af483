/*
 * Handler type for a resource-state notification that receives a resources BSTR, a
 * TOIResourceState, a priority and a callId; COM cannot see it.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    using System.Runtime.InteropServices;

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IBrivaviaOpenInterfaceEvents_resourceStateEventHandler ([In()] [MarshalAs(UnmanagedType.BStr)] string resources, [In()] [System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIResourceState")] TOIResourceState state, [In()] int priority, [In()] int callId);
}
