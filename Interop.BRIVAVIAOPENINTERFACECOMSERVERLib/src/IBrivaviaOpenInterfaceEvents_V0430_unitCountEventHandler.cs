/*
 * Handler type that mirrors unitCount in the V0430 events interface and receives one int.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    using System.Runtime.InteropServices;

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IBrivaviaOpenInterfaceEvents_V0430_unitCountEventHandler ([In()] int unitCount);
}
