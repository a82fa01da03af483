/*
 * Handler type for a unitCount notification that carries one int; COM cannot see it.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    using System.Runtime.InteropServices;

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IBrivaviaOpenInterfaceEvents_V0410_unitCountEventHandler ([In()] int unitCount);
}
