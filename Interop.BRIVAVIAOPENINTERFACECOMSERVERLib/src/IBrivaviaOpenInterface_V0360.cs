/*
 * Declares a COM interface so .NET code can call a COM server through wrappers the runtime
 * generates, which is why no member has a managed body. Strings cross the boundary as BSTRs, enums
 * as their integer values and booleans as COM booleans, and a callback object crosses as a raw
 * IUnknown pointer. Each int return is the server's trailing retval value, while a failing HRESULT
 * is raised as an exception instead of being returned. Calls can be bound early through the vtable
 * or late through the DispIds.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the interface ID that the runtime passes to QueryInterface when a COM object is
    /// cast to this type, so it must match the server's own ID or the cast throws
    /// InvalidCastException. ComImport marks the type as defined in COM rather than implemented in
    /// managed code.
    /// </summary>
    [ComImport, Guid("0B3D85C0-0BD0-4DC8-8B73-2143F3035493"), TypeLibType(((short) (4160)))]
    public interface IBrivaviaOpenInterface_V0360 : IBrivaviaOpenInterface_V0340
    {
        /// <summary>
        /// For early-bound calls, the order of the declarations below fixes each method's vtable
        /// slot; their DispIds do not. Inserting, removing or reordering a declaration therefore
        /// shifts every later call onto a different server method. DispIds matter only to
        /// late-bound IDispatch callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void connect([In, MarshalAs(UnmanagedType.BStr)] string ip, [In] int port, [In, MarshalAs(UnmanagedType.BStr)] string userName, [In, MarshalAs(UnmanagedType.BStr)] string password);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void disconnect();
        /// <summary>
        /// The runtime copies the returned BSTR into a managed string and frees the native copy, so
        /// the caller owns only the managed result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getVersion();
        /// <summary>
        /// PreserveSig is not set, so the int is the method's retval out-parameter and a failing
        /// HRESULT surfaces as an exception. A caller never receives an error code through this
        /// return value. The bool arguments marshal by default as VARIANT_BOOL, which is -1 for
        /// true and 0 for false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        int startCall([In, MarshalAs(UnmanagedType.BStr)] string routing, [In] int priority, [In] bool bPartial, [In, MarshalAs(UnmanagedType.BStr)] string startChime, [In, MarshalAs(UnmanagedType.BStr)] string endChime, [In] bool bLiveSpeech, [In, MarshalAs(UnmanagedType.BStr)] string audioInput, [In, MarshalAs(UnmanagedType.BStr)] string messages, [In] int repeat);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void stopCall([In] int callId);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        void abortCall([In] int callId);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        void addToCall([In] int callId, [In, MarshalAs(UnmanagedType.BStr)] string routing);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        void removeFromCall([In] int callId, [In, MarshalAs(UnmanagedType.BStr)] string routing);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        void ackAllFaults();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        void resetAllFaults();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        void ackEvacAlarm();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        void resetEvacAlarm();
        /// <summary>
        /// MarshalAs IUnknown hands the server the IUnknown pointer of a COM-callable wrapper for
        /// the managed object. The server can reach only the interfaces that wrapper exposes
        /// through QueryInterface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        void registerClientInterface([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        void deregisterClientInterface();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        void setSubscriptionResources([In] bool subscription, [In, MarshalAs(UnmanagedType.BStr)] string resources);
        /// <summary>
        /// From here on the DispIds switch between hex and decimal, but the sequence has no gaps:
        /// 15, 0x10 (16) through 0x13 (19), then 20, then 0x15 (21). Ids 1 to 0x3a (58) are each
        /// used exactly once.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)]
        void setSubscriptionFaultAlarm([In] bool subscription);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)]
        void setSubscriptionEvacAlarm([In] bool subscription);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)]
        void setDateAndTime([In] int year, int month, int day, int hour, int minute, int second);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getNcoVersion();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        void incrementBgmVolume([In, MarshalAs(UnmanagedType.BStr)] string routing);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)]
        void decrementBgmVolume([In, MarshalAs(UnmanagedType.BStr)] string routing);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)]
        void setBgmVolume([In, MarshalAs(UnmanagedType.BStr)] string routing, [In] int volume);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)]
        void addBgmRouting([In, MarshalAs(UnmanagedType.BStr)] string channel, [In, MarshalAs(UnmanagedType.BStr)] string routing);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x18)]
        void removeBgmRouting([In, MarshalAs(UnmanagedType.BStr)] string channel, [In, MarshalAs(UnmanagedType.BStr)] string routing);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)]
        void setBgmRouting([In, MarshalAs(UnmanagedType.BStr)] string channel, [In, MarshalAs(UnmanagedType.BStr)] string routing);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a)]
        void setSubscriptionBgmRouting([In] bool subscription, [In, MarshalAs(UnmanagedType.BStr)] string channel);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b)]
        int reportFault([In, MarshalAs(UnmanagedType.BStr)] string description);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1c)]
        void resolveFault([In] int eventId);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1d)]
        void ackFault([In] int eventId);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(30)]
        void resetFault([In] int eventId);
        /// <summary>
        /// ComAliasName records the enum's type-library alias name, while the value itself crosses
        /// as the enum's underlying integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f)]
        void setSubscriptionEvents([In] bool subscription, [In, ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventGroup")] TOIDiagEventGroup eventGroup);
        /// <summary>
        /// This method takes no arguments and returns nothing, yet its declaration holds a vtable
        /// position. Deleting it would move createCall and every later method down one slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x20)]
        void dummy_V0230();
        /// <summary>
        /// The parameter list is the same as startCall's, but the method has its own DispId, 0x21,
        /// and so its own vtable slot. Its int return follows the same retval and exception rule.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x21)]
        int createCall([In, MarshalAs(UnmanagedType.BStr)] string routing, [In] int priority, [In] bool bPartial, [In, MarshalAs(UnmanagedType.BStr)] string startChime, [In, MarshalAs(UnmanagedType.BStr)] string endChime, [In] bool bLiveSpeech, [In, MarshalAs(UnmanagedType.BStr)] string audioInput, [In, MarshalAs(UnmanagedType.BStr)] string messages, [In] int repeat);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x22)]
        void startCreatedCall([In] int callId);
        /// <summary>
        /// The declaration fixes only that the result arrives as one BSTR, and the server decides
        /// how the names are laid out inside it. The other name queries below work the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x23)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getZoneNames([In, MarshalAs(UnmanagedType.BStr)] string group);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x24)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getZoneGroupNames();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x25)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getMessageNames();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x26)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getChimeNames();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x27)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getAudioInputNames();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(40)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getBgmChannelNames();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x29)]
        int getConfigId();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2a)]
        void setSubscriptionBgmVolume([In] bool subscription, [In, MarshalAs(UnmanagedType.BStr)] string channel);
        /// <summary>
        /// The thirteen arguments are marshaled positionally, so their order must match the
        /// server's signature exactly. The three enum arguments cross as plain integers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2b)]
        int createCallEx([In, MarshalAs(UnmanagedType.BStr)] string routing, [In] int priority, [In, ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallOutputHandling")] TOICallOutputHandling outputHandling, [In, ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallStackingMode")] TOICallStackingMode stackingMode, [In] int stackingTimeout, [In, MarshalAs(UnmanagedType.BStr)] string startChime, [In, MarshalAs(UnmanagedType.BStr)] string endChime, [In] bool bLiveSpeech, [In, MarshalAs(UnmanagedType.BStr)] string audioInput, [In, MarshalAs(UnmanagedType.BStr)] string messages, [In] int repeat, [In, ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallTiming")] TOICallTiming callTiming, [In, MarshalAs(UnmanagedType.BStr)] string preMonitorDest);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2c)]
        void incrementBgmChannelVolume([In, MarshalAs(UnmanagedType.BStr)] string channel);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2d)]
        void decrementBgmChannelVolume([In, MarshalAs(UnmanagedType.BStr)] string channel);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2e)]
        void cancelAll();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2f)]
        void cancelLast();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x30)]
        void toggleBgmRouting([In, MarshalAs(UnmanagedType.BStr)] string channel, [In, MarshalAs(UnmanagedType.BStr)] string routing);
        /// <summary>
        /// The bool carries no [In] attribute, but a by-value argument is in-only regardless, and
        /// it marshals as VARIANT_BOOL like the other booleans.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x31)]
        void resetEvacAlarmEx(bool abortEvacCalls);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(50)]
        void setSubscriptionResourceFaultState([In] bool subscription, [In, MarshalAs(UnmanagedType.BStr)] string resources);
        /// <summary>
        /// The first thirteen parameters repeat createCallEx's list in the same order, and four int
        /// parameters follow preMonitorDest, for seventeen in all. Passing createCallEx-style
        /// arguments here therefore still needs four more values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x33)]
        int createCallEx2([In, MarshalAs(UnmanagedType.BStr)] string routing, [In] int priority, [In, ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallOutputHandling")] TOICallOutputHandling outputHandling, [In, ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallStackingMode")] TOICallStackingMode stackingMode, [In] int stackingTimeout, [In, MarshalAs(UnmanagedType.BStr)] string startChime, [In, MarshalAs(UnmanagedType.BStr)] string endChime, [In] bool bLiveSpeech, [In, MarshalAs(UnmanagedType.BStr)] string audioInput, [In, MarshalAs(UnmanagedType.BStr)] string messages, [In] int repeat, [In, ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallTiming")] TOICallTiming callTiming, [In, MarshalAs(UnmanagedType.BStr)] string preMonitorDest, [In] int liveSpeechAtt, [In] int startChimeAtt, [In] int endChimeAtt, [In] int messageAtt);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x34)]
        void setSubscriptionUnitCount([In] bool subscription);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x35)]
        void activateVirtualControlInput([In, MarshalAs(UnmanagedType.BStr)] string virtualControlInput);
        /// <summary>
        /// The deactivation type crosses as the underlying integer of its enum, as the other
        /// ComAliasName parameters do.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x36)]
        void deactivateVirtualControlInput([In, MarshalAs(UnmanagedType.BStr)] string virtualControlInput, [In, ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIVirtualControlInputDeactivation")] TOIVirtualControlInputDeactivation deactivationType);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x37)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getVirtualControlInputNames();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x38)]
        void setSubscriptionVirtualControlInputs([In] bool subscription, [In, MarshalAs(UnmanagedType.BStr)] string virtualControlInputs);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x39)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getConfiguredUnits();
        /// <summary>
        /// At DispId 0x3a (58), this is the last declared member. A new method appended after it
        /// keeps every earlier vtable slot and DispId unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3a)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getConnectedUnits();
    }
}
