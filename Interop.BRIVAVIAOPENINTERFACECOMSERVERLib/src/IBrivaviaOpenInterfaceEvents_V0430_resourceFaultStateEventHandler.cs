/*
 * Handler type that mirrors resourceFaultState in the V0430 events interface: a BSTR resources
 * string and a TOIResourceFaultState.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    using System.Runtime.InteropServices;

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IBrivaviaOpenInterfaceEvents_V0430_resourceFaultStateEventHandler ([In()] [MarshalAs(UnmanagedType.BStr)] string resources, [In()] [System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIResourceFaultState")] TOIResourceFaultState faultState);
}
