/*
 * Handler type for a call-state notification that receives an int callId and a TOICallState value;
 * COM cannot see it.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    using System.Runtime.InteropServices;

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IBrivaviaOpenInterfaceEvents_callStateEventHandler ([In()] int callId, [In()] [System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallState")] TOICallState state);
}
