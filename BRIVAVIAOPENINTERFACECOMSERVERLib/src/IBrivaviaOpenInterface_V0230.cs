/*
 * Declares the next dual COM interface revision under its own IID. It repeats every member of the
 * previous revision with the same order and DispIds and appends one new method at the end, so
 * clients can query for either revision on the same server object.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid differs from the base revision's, so if a server does not implement this revision,
    /// QueryInterface fails and a cast to this type throws InvalidCastException.
    /// </summary>
    [ComImport, Guid("74226F48-E41B-4801-ACE4-799C1F3FC84C"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IBrivaviaOpenInterface_V0230 : IBrivaviaOpenInterface_V0220
    {
        /// <summary>
        /// Each member is redeclared with the base's exact signature and DispId because the vtable
        /// of a ComImport interface comes only from its own declarations; copying them out of order
        /// would bind calls to the wrong server methods.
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
        [DispId(13)]
        void registerClientInterface([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        [DispId(14)]
        void deregisterClientInterface();
        /// <summary>
        /// bool parameters in COM interface methods marshal by default as VARIANT_BOOL, so true
        /// crosses as -1 and false as 0.
        /// </summary>
        [DispId(15)]
        void setSubscriptionResources([In] bool subscription, [In, MarshalAs(UnmanagedType.BStr)] string resources);
        [DispId(0x10)]
        void setSubscriptionFaultAlarm([In] bool subscription);
        [DispId(0x11)]
        void setSubscriptionEvacAlarm([In] bool subscription);
        [DispId(0x12)]
        void setDateAndTime([In] int year, int month, int day, int hour, int minute, int second);
        [DispId(0x13)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getNcoVersion();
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
        /// <summary>
        /// ComAliasName only records the type library's alias for the enum; the value itself is
        /// passed as the enum's underlying integer.
        /// </summary>
        [DispId(0x1f)]
        void setSubscriptionEvents([In] bool subscription, [In, ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventGroup")] TOIDiagEventGroup eventGroup);
        /// <summary>
        /// The single addition in this revision sits last, at DispId 0x20 (32), directly after
        /// 0x1f, so every earlier slot keeps its position.
        /// </summary>
        [DispId(0x20)]
        void dummy_V0230();
    }
}
