/*
 * Handler type whose parameters mirror bgmRouting in the V0430 events interface: a channel, an
 * addition flag and a routing string.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    using System.Runtime.InteropServices;

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IBrivaviaOpenInterfaceEvents_V0430_bgmRoutingEventHandler ([In()] [MarshalAs(UnmanagedType.BStr)] string channel, [In()] bool addition, [In()] [MarshalAs(UnmanagedType.BStr)] string routing);
}
