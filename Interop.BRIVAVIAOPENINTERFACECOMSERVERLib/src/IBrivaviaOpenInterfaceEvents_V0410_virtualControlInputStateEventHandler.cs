/*
 * Handler type that receives a string of virtual control inputs, marshalled as a BSTR, plus an
 * active flag; COM cannot see it.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    using System.Runtime.InteropServices;

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IBrivaviaOpenInterfaceEvents_V0410_virtualControlInputStateEventHandler ([In()] [MarshalAs(UnmanagedType.BStr)] string virtualControlInputs, [In()] bool active);
}
