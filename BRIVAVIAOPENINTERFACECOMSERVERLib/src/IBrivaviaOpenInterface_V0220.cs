/*
 * Declares a dual COM interface that lets managed code call into an external COM server. Each
 * method is reached either through its vtable slot, in declaration order, or by late binding
 * through its DispId. Strings cross the boundary as BSTRs.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with a fixed Guid means the runtime never implements this type itself. It casts a
    /// COM object to it by querying for this IID, so the Guid and the member order must match the
    /// server's type library exactly.
    /// </summary>
    [ComImport, Guid("2B1DC2B6-3450-4210-86DB-C0D9F4DEE949"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IBrivaviaOpenInterface_V0220 : IBrivaviaOpenInterface_V0210
    {
        /// <summary>
        /// Members are redeclared here rather than inherited because a ComImport interface's vtable
        /// is built only from its own declared members; removing or reordering any of them shifts
        /// every later slot.
        /// </summary>
        [DispId(1)]
        void connect([In, MarshalAs(UnmanagedType.BStr)] string ip, [In] int port, [In, MarshalAs(UnmanagedType.BStr)] string userName, [In, MarshalAs(UnmanagedType.BStr)] string password);
        [DispId(2)]
        void disconnect();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(3)]
        string getVersion();
        [DispId(4)]
        int startCall([In, MarshalAs(UnmanagedType.BStr)] string routing, [In] int priority, [In] bool bPartial, [In, MarshalAs(UnmanagedType.BStr)] string startChime, [In, MarshalAs(UnmanagedType.BStr)] string endChime, [In] bool bLiveSpeech, [In, MarshalAs(UnmanagedType.BStr)] string audioInput, [In, MarshalAs(UnmanagedType.BStr)] string messages, [In] int repeat);
        [DispId(5)]
        void stopCall([In] int callId);
        [DispId(6)]
        void abortCall([In] int callId);
        [DispId(7)]
        void addToCall([In] int callId, [In, MarshalAs(UnmanagedType.BStr)] string routing);
        [DispId(8)]
        void removeFromCall([In] int callId, [In, MarshalAs(UnmanagedType.BStr)] string routing);
        [DispId(9)]
        void ackAllFaults();
        [DispId(10)]
        void resetAllFaults();
        [DispId(11)]
        void ackEvacAlarm();
        [DispId(12)]
        void resetEvacAlarm();
        /// <summary>
        /// MarshalAs IUnknown passes the managed object as a raw IUnknown pointer rather than as an
        /// IDispatch.
        /// </summary>
        [DispId(13)]
        void registerClientInterface([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        [DispId(14)]
        void deregisterClientInterface();
        [DispId(15)]
        void setSubscriptionResources([In] bool subscription, [In, MarshalAs(UnmanagedType.BStr)] string resources);
        [DispId(0x10)]
        void setSubscriptionFaultAlarm([In] bool subscription);
        [DispId(0x11)]
        void setSubscriptionEvacAlarm([In] bool subscription);
        /// <summary>
        /// Only year carries In, but by-value int parameters are marshaled inward in either case,
        /// so all six values behave alike.
        /// </summary>
        [DispId(0x12)]
        void setDateAndTime([In] int year, int month, int day, int hour, int minute, int second);
        [DispId(0x13)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getNcoVersion();
        /// <summary>
        /// DispIds mix decimal and hex but run in sequence: 0x13 is 19, this 20 is 0x14, and the
        /// next one, 0x15, is 21.
        /// </summary>
        [DispId(20)]
        void incrementBgmVolume([In, MarshalAs(UnmanagedType.BStr)] string routing);
        [DispId(0x15)]
        void decrementBgmVolume([In, MarshalAs(UnmanagedType.BStr)] string routing);
        [DispId(0x16)]
        void setBgmVolume([In, MarshalAs(UnmanagedType.BStr)] string routing, [In] int volume);
        [DispId(0x17)]
        void addBgmRouting([In, MarshalAs(UnmanagedType.BStr)] string channel, [In, MarshalAs(UnmanagedType.BStr)] string routing);
        [DispId(0x18)]
        void removeBgmRouting([In, MarshalAs(UnmanagedType.BStr)] string channel, [In, MarshalAs(UnmanagedType.BStr)] string routing);
        [DispId(0x19)]
        void setBgmRouting([In, MarshalAs(UnmanagedType.BStr)] string channel, [In, MarshalAs(UnmanagedType.BStr)] string routing);
        [DispId(0x1a)]
        void setSubscriptionBgmRouting([In] bool subscription, [In, MarshalAs(UnmanagedType.BStr)] string channel);
        [DispId(0x1b)]
        int reportFault([In, MarshalAs(UnmanagedType.BStr)] string description);
        [DispId(0x1c)]
        void resolveFault([In] int eventId);
        [DispId(0x1d)]
        void ackFault([In] int eventId);
        [DispId(30)]
        void resetFault([In] int eventId);
        [DispId(0x1f)]
        void setSubscriptionEvents([In] bool subscription, [In, ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventGroup")] TOIDiagEventGroup eventGroup);
    }
}
