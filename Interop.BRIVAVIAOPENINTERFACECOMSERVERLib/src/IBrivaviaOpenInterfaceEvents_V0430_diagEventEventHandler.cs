/*
 * Handler type that mirrors diagEvent in the V0430 events interface; its last argument is an
 * IDispatch COM object that needs late binding.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    using System.Runtime.InteropServices;

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IBrivaviaOpenInterfaceEvents_V0430_diagEventEventHandler ([In()] int eventId, [In()] [System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIActionType")] TOIActionType action, [In()] [MarshalAs(UnmanagedType.IDispatch)] object pDiagEvent);
}
