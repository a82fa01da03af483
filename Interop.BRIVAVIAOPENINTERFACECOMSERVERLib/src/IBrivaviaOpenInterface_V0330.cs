/*
 * Declares the managed view of a dual COM interface so .NET code can call the server through a
 * runtime callable wrapper. Calls go through the vtable, in the order the members are declared, or
 * through IDispatch by DispIds numbered 1 to 50 without gaps. Strings cross as BSTRs, bool
 * defaults to VARIANT_BOOL, and enums pass as their underlying integers. PreserveSig is off, so a
 * failing HRESULT from any member is raised as a managed exception, and an int result is the
 * method's retval. No state is kept on the managed side; any state or call order lives in the
 * server.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    /// <summary>
    /// Dual COM interface that extends IBrivaviaOpenInterface_V0310, so both vtable and IDispatch
    /// callers reach it. Members must stay in this order with these signatures, because a vtable
    /// client binds by slot position and a late-bound client binds by DispId.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.Guid("63FFD028-615C-4DC3-A742-4BA1C000AE7E")]
    [System.Runtime.InteropServices.ComImport()]
    public interface IBrivaviaOpenInterface_V0330 : IBrivaviaOpenInterface_V0310
    {
        /// <summary>
        /// A ComImport interface gets vtable slots only for the members declared on it, not for
        /// inherited ones, so the full list starts here, right after the seven IUnknown and
        /// IDispatch slots. All four arguments are in-only: the strings are copied into BSTRs for
        /// the call, and port is passed by value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        void connect([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ip, [System.Runtime.InteropServices.In()] int port, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string userName, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string password);

        /// <summary>
        /// A failure here arrives as an exception, like every member, so callers that disconnect
        /// during cleanup must be ready for one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        void disconnect();

        /// <summary>
        /// The returned BSTR is turned into a managed string and then freed by the marshaler; a
        /// null BSTR becomes null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getVersion();

        /// <summary>
        /// The managed int is the retval out parameter, not the HRESULT. Its nine arguments bind by
        /// position on the vtable path, so two adjacent strings such as startChime and endChime, if
        /// swapped, would still compile and would reach the wrong slots.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        int startCall([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing, [System.Runtime.InteropServices.In()] int priority, [System.Runtime.InteropServices.In()] bool bPartial, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string startChime, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string endChime, [System.Runtime.InteropServices.In()] bool bLiveSpeech, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string audioInput, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string messages, [System.Runtime.InteropServices.In()] int repeat);

        /// <summary>
        /// callId is a 32-bit int passed by value; nothing on the managed side checks it before the
        /// call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        void stopCall([System.Runtime.InteropServices.In()] int callId);

        [System.Runtime.InteropServices.DispId(6)]
        void abortCall([System.Runtime.InteropServices.In()] int callId);

        /// <summary>
        /// Both arguments are in-only, so the server cannot write back into routing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        void addToCall([System.Runtime.InteropServices.In()] int callId, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);

        [System.Runtime.InteropServices.DispId(8)]
        void removeFromCall([System.Runtime.InteropServices.In()] int callId, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);

        /// <summary>
        /// The acknowledge and reset pairs take no arguments; their only managed-visible outcome is
        /// success or an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        void ackAllFaults();

        [System.Runtime.InteropServices.DispId(10)]
        void resetAllFaults();

        [System.Runtime.InteropServices.DispId(11)]
        void ackEvacAlarm();

        [System.Runtime.InteropServices.DispId(12)]
        void resetEvacAlarm();

        /// <summary>
        /// UnmanagedType.IUnknown passes pUnk as an IUnknown pointer; a managed object gets a COM
        /// callable wrapper for this, and null passes a null pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        void registerClientInterface([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnk);

        /// <summary>
        /// Takes no argument, so the interface pointer being dropped is not named in this call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        void deregisterClientInterface();

        /// <summary>
        /// subscription marshals as VARIANT_BOOL, where true is -1 and false is 0, not as a
        /// one-byte value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        void setSubscriptionResources([System.Runtime.InteropServices.In()] bool subscription, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string resources);

        [System.Runtime.InteropServices.DispId(16)]
        void setSubscriptionFaultAlarm([System.Runtime.InteropServices.In()] bool subscription);

        [System.Runtime.InteropServices.DispId(17)]
        void setSubscriptionEvacAlarm([System.Runtime.InteropServices.In()] bool subscription);

        /// <summary>
        /// Only year carries the In attribute, but ints passed by value are in-only anyway, so all
        /// six marshal the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        void setDateAndTime([System.Runtime.InteropServices.In()] int year, int month, int day, int hour, int minute, int second);

        [System.Runtime.InteropServices.DispId(19)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getNcoVersion();

        /// <summary>
        /// The increment, decrement and set calls each take only a routing string, plus an int
        /// volume for the set call; nothing on the managed side checks its range.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        void incrementBgmVolume([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);

        [System.Runtime.InteropServices.DispId(21)]
        void decrementBgmVolume([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);

        [System.Runtime.InteropServices.DispId(22)]
        void setBgmVolume([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing, [System.Runtime.InteropServices.In()] int volume);

        /// <summary>
        /// channel comes before routing here and in the two methods that follow, and that order
        /// must be kept for positional binding.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        void addBgmRouting([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string channel, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);

        [System.Runtime.InteropServices.DispId(24)]
        void removeBgmRouting([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string channel, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);

        [System.Runtime.InteropServices.DispId(25)]
        void setBgmRouting([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string channel, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);

        [System.Runtime.InteropServices.DispId(26)]
        void setSubscriptionBgmRouting([System.Runtime.InteropServices.In()] bool subscription, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string channel);

        /// <summary>
        /// The int result is the retval, separate from the HRESULT; a failing report raises an
        /// exception, and no value comes back then.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        int reportFault([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string description);

        [System.Runtime.InteropServices.DispId(28)]
        void resolveFault([System.Runtime.InteropServices.In()] int eventId);

        [System.Runtime.InteropServices.DispId(29)]
        void ackFault([System.Runtime.InteropServices.In()] int eventId);

        [System.Runtime.InteropServices.DispId(30)]
        void resetFault([System.Runtime.InteropServices.In()] int eventId);

        /// <summary>
        /// The enum is passed as its underlying integer; ComAliasName only records the type
        /// library's name for it and does not change how it is marshaled.
        /// </summary>
        [System.Runtime.InteropServices.DispId(31)]
        void setSubscriptionEvents([System.Runtime.InteropServices.In()] bool subscription, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventGroup")] TOIDiagEventGroup eventGroup);

        /// <summary>
        /// This member still takes a vtable slot and DispId 32, so deleting it would shift every
        /// later member one slot down and break vtable callers from createCall onward.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        void dummy_V0230();

        /// <summary>
        /// Same parameter list as startCall but a different DispId and slot. Its result and
        /// startCreatedCall's callId are both ints, but the declarations do not link them.
        /// </summary>
        [System.Runtime.InteropServices.DispId(33)]
        int createCall([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing, [System.Runtime.InteropServices.In()] int priority, [System.Runtime.InteropServices.In()] bool bPartial, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string startChime, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string endChime, [System.Runtime.InteropServices.In()] bool bLiveSpeech, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string audioInput, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string messages, [System.Runtime.InteropServices.In()] int repeat);

        [System.Runtime.InteropServices.DispId(34)]
        void startCreatedCall([System.Runtime.InteropServices.In()] int callId);

        /// <summary>
        /// group is an in-only BSTR; the result is a single string, and any structure inside it is
        /// up to the server, since no parsing happens here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(35)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getZoneNames([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string group);

        /// <summary>
        /// This and the next four name queries take no input and differ only in DispId and slot, so
        /// a mistake in their order would silently swap the results.
        /// </summary>
        [System.Runtime.InteropServices.DispId(36)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getZoneGroupNames();

        [System.Runtime.InteropServices.DispId(37)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getMessageNames();

        [System.Runtime.InteropServices.DispId(38)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getChimeNames();

        [System.Runtime.InteropServices.DispId(39)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getAudioInputNames();

        [System.Runtime.InteropServices.DispId(40)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getBgmChannelNames();

        /// <summary>
        /// Returns the retval as an int with no HRESULT exposed; an error shows up only as an
        /// exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(41)]
        int getConfigId();

        [System.Runtime.InteropServices.DispId(42)]
        void setSubscriptionBgmVolume([System.Runtime.InteropServices.In()] bool subscription, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string channel);

        /// <summary>
        /// Thirteen arguments in this order: routing, priority, outputHandling, stackingMode,
        /// stackingTimeout, startChime, endChime, bLiveSpeech, audioInput, messages, repeat,
        /// callTiming, preMonitorDest. The three enums travel as integers, so putting an int in the
        /// wrong place would not be caught on the vtable path.
        /// </summary>
        [System.Runtime.InteropServices.DispId(43)]
        int createCallEx([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing, [System.Runtime.InteropServices.In()] int priority, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallOutputHandling")] TOICallOutputHandling outputHandling, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallStackingMode")] TOICallStackingMode stackingMode, [System.Runtime.InteropServices.In()] int stackingTimeout, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string startChime, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string endChime, [System.Runtime.InteropServices.In()] bool bLiveSpeech, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string audioInput, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string messages, [System.Runtime.InteropServices.In()] int repeat, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallTiming")] TOICallTiming callTiming, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string preMonitorDest);

        /// <summary>
        /// Takes a channel, unlike incrementBgmVolume at DispId 20, which takes a routing string;
        /// both are BSTRs, so the compiler cannot tell them apart.
        /// </summary>
        [System.Runtime.InteropServices.DispId(44)]
        void incrementBgmChannelVolume([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string channel);

        [System.Runtime.InteropServices.DispId(45)]
        void decrementBgmChannelVolume([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string channel);

        /// <summary>
        /// cancelAll and cancelLast take no arguments, so what they act on is decided by the
        /// server.
        /// </summary>
        [System.Runtime.InteropServices.DispId(46)]
        void cancelAll();

        [System.Runtime.InteropServices.DispId(47)]
        void cancelLast();

        [System.Runtime.InteropServices.DispId(48)]
        void toggleBgmRouting([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string channel, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);

        /// <summary>
        /// abortEvacCalls is a VARIANT_BOOL; this is a separate slot from resetEvacAlarm at DispId
        /// 12, which still exists alongside it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(49)]
        void resetEvacAlarmEx([System.Runtime.InteropServices.In()] bool abortEvacCalls);

        /// <summary>
        /// Last slot and DispId 50; a new member must go after this one so that every existing slot
        /// and DispId stays where it is.
        /// </summary>
        [System.Runtime.InteropServices.DispId(50)]
        void setSubscriptionResourceFaultState([System.Runtime.InteropServices.In()] bool subscription, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string resources);
    }
}
