/*
 * Handler type for an evac alarm notification that receives one TOIAlarmState; COM cannot see it.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    using System.Runtime.InteropServices;

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IBrivaviaOpenInterfaceEvents_evacAlarmStateEventHandler ([In()] [System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState")] TOIAlarmState state);
}
