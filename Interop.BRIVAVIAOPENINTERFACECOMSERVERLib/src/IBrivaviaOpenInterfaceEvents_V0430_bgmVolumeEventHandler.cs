/*
 * Handler type that mirrors bgmVolume in the V0430 events interface: a channel name and an int
 * volume.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    using System.Runtime.InteropServices;

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IBrivaviaOpenInterfaceEvents_V0430_bgmVolumeEventHandler ([In()] [MarshalAs(UnmanagedType.BStr)] string channel, [In()] int volume);
}
