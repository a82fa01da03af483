/*
 * Declares a COM interface so that .NET code can call the 59 operations of an external COM server
 * through a runtime-callable wrapper. Every call crosses into that server: strings are marshaled
 * as BSTRs and bools as VARIANT_BOOL. A failing HRESULT is thrown as an exception, and on success
 * any declared return value is unwrapped from the out-retval. The interface is dual, so each
 * member is reached either by its vtable slot, which comes from declaration order, or by its
 * DispId, numbered 1 to 59 here in the same order. The interface holds no state of its own; the
 * wrapper and the server hold all of it.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib {
    using System.Runtime.InteropServices;

    /// <summary>
    /// FDual with FDispatchable marks the interface as dual, and with no InterfaceType attribute
    /// the runtime also lays it out as dual. Early-bound calls therefore use vtable slots placed
    /// after the IDispatch methods, in the order the members are declared. The GUID is the IID
    /// requested when an object is cast to this type. ComImport means the runtime supplies no
    /// implementation and expects a COM object behind any reference. The slots come only from
    /// members declared in this interface, not from the base interface, so inserting, removing or
    /// reordering members changes which native method each call reaches.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("7A757845-9466-454C-AA8D-E4E4F06736FD")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IBrivaviaOpenInterface_V0410 : IBrivaviaOpenInterface_V0360 {

        /// <summary>
        /// All four arguments are in-only, so the server cannot write back into them. The port is a
        /// plain 32-bit int, and a null managed string is passed as a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void connect([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ip, [System.Runtime.InteropServices.InAttribute()] int port, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string userName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string password);

        /// <summary>
        /// Like every void member here, this turns a failing HRESULT into a thrown exception,
        /// usually a COMException, rather than handing back a status code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void disconnect();

        /// <summary>
        /// The marshaler copies the returned BSTR into a new managed string and then frees the
        /// BSTR, so the caller owns only the managed copy.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getVersion();

        /// <summary>
        /// The nine in-parameters are positional. Both bools are marshaled as VARIANT_BOOL, so true
        /// goes over as -1 and false as 0. The int result exists only if the HRESULT succeeded;
        /// otherwise an exception is thrown and no value is returned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        int startCall([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing, [System.Runtime.InteropServices.InAttribute()] int priority, [System.Runtime.InteropServices.InAttribute()] bool bPartial, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string startChime, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string endChime, [System.Runtime.InteropServices.InAttribute()] bool bLiveSpeech, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string audioInput, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string messages, [System.Runtime.InteropServices.InAttribute()] int repeat);

        /// <summary>
        /// This and abortCall below have the same signature, a single int, and differ only by
        /// DispId and slot. Swapping their declaration order would compile cleanly but swap which
        /// server method an early-bound call runs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void stopCall([System.Runtime.InteropServices.InAttribute()] int callId);

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void abortCall([System.Runtime.InteropServices.InAttribute()] int callId);

        /// <summary>
        /// This pairs an int identifier with a routing BSTR. removeFromCall below has the identical
        /// signature, so only declaration order and DispId keep the two apart.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void addToCall([System.Runtime.InteropServices.InAttribute()] int callId, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);

        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void removeFromCall([System.Runtime.InteropServices.InAttribute()] int callId, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);

        /// <summary>
        /// The four parameterless members starting here share one signature. The compiler would not
        /// notice a reorder, yet it would send early-bound calls to different server methods.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void ackAllFaults();

        [System.Runtime.InteropServices.DispIdAttribute(10)]
        void resetAllFaults();

        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void ackEvacAlarm();

        [System.Runtime.InteropServices.DispIdAttribute(12)]
        void resetEvacAlarm();

        /// <summary>
        /// Because of the IUnknown marshaling, a COM object is passed as its IUnknown pointer, and
        /// a managed object gets a COM-callable wrapper that the server can call through. That
        /// wrapper keeps the managed object alive for as long as the server holds a reference to
        /// it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        void registerClientInterface([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnk);

        [System.Runtime.InteropServices.DispIdAttribute(14)]
        void deregisterClientInterface();

        /// <summary>
        /// The flag is a VARIANT_BOOL and the resources are one BSTR. Any list format inside that
        /// string belongs to the server and is not checked on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        void setSubscriptionResources([System.Runtime.InteropServices.InAttribute()] bool subscription, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string resources);

        [System.Runtime.InteropServices.DispIdAttribute(16)]
        void setSubscriptionFaultAlarm([System.Runtime.InteropServices.InAttribute()] bool subscription);

        [System.Runtime.InteropServices.DispIdAttribute(17)]
        void setSubscriptionEvacAlarm([System.Runtime.InteropServices.InAttribute()] bool subscription);

        /// <summary>
        /// Only the year carries an explicit InAttribute, but by-value ints are in-only by default,
        /// so all six values are passed the same way. No range check on month, day or time of day
        /// happens before the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        void setDateAndTime([System.Runtime.InteropServices.InAttribute()] int year, int month, int day, int hour, int minute, int second);

        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getNcoVersion();

        /// <summary>
        /// Increment and decrement each take one routing string. The channel variants at DispIds 44
        /// and 45 have the same managed signature and differ only in slot and DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        void incrementBgmVolume([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);

        [System.Runtime.InteropServices.DispIdAttribute(21)]
        void decrementBgmVolume([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);

        /// <summary>
        /// The volume is a plain int with no limit applied here, so any range is left to the
        /// server.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        void setBgmVolume([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing, [System.Runtime.InteropServices.InAttribute()] int volume);

        /// <summary>
        /// The add, remove and set members here, and the toggle at DispId 48, all take channel
        /// first and routing second, as two BSTRs. Passing them in reverse order still compiles but
        /// sends the wrong strings.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        void addBgmRouting([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string channel, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);

        [System.Runtime.InteropServices.DispIdAttribute(24)]
        void removeBgmRouting([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string channel, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);

        [System.Runtime.InteropServices.DispIdAttribute(25)]
        void setBgmRouting([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string channel, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);

        [System.Runtime.InteropServices.DispIdAttribute(26)]
        void setSubscriptionBgmRouting([System.Runtime.InteropServices.InAttribute()] bool subscription, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string channel);

        [System.Runtime.InteropServices.DispIdAttribute(27)]
        int reportFault([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string description);

        /// <summary>
        /// Resolve, ack and reset each take a single int and share one signature, so again only
        /// position and DispId tell them apart.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        void resolveFault([System.Runtime.InteropServices.InAttribute()] int eventId);

        [System.Runtime.InteropServices.DispIdAttribute(29)]
        void ackFault([System.Runtime.InteropServices.InAttribute()] int eventId);

        [System.Runtime.InteropServices.DispIdAttribute(30)]
        void resetFault([System.Runtime.InteropServices.InAttribute()] int eventId);

        /// <summary>
        /// The enum is passed by its underlying value. ComAliasName only records the type-library
        /// alias and does not change how the value is marshaled.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        void setSubscriptionEvents([System.Runtime.InteropServices.InAttribute()] bool subscription, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventGroup")] TOIDiagEventGroup eventGroup);

        /// <summary>
        /// This member holds DispId 32 and its vtable slot. Removing it would move every later
        /// member one slot earlier and break early-bound calls to all of them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        void dummy_V0230();

        /// <summary>
        /// It has the same nine parameters as startCall, in the same order and with the same
        /// marshaling, and differs only in DispId and slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        int createCall([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing, [System.Runtime.InteropServices.InAttribute()] int priority, [System.Runtime.InteropServices.InAttribute()] bool bPartial, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string startChime, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string endChime, [System.Runtime.InteropServices.InAttribute()] bool bLiveSpeech, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string audioInput, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string messages, [System.Runtime.InteropServices.InAttribute()] int repeat);

        [System.Runtime.InteropServices.DispIdAttribute(34)]
        void startCreatedCall([System.Runtime.InteropServices.InAttribute()] int callId);

        /// <summary>
        /// Both the group argument and the result are BSTRs. The result is a single string, so the
        /// caller has to split any list inside it according to the server's format.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getZoneNames([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string group);

        [System.Runtime.InteropServices.DispIdAttribute(36)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getZoneGroupNames();

        [System.Runtime.InteropServices.DispIdAttribute(37)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getMessageNames();

        [System.Runtime.InteropServices.DispIdAttribute(38)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getChimeNames();

        [System.Runtime.InteropServices.DispIdAttribute(39)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getAudioInputNames();

        [System.Runtime.InteropServices.DispIdAttribute(40)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getBgmChannelNames();

        [System.Runtime.InteropServices.DispIdAttribute(41)]
        int getConfigId();

        [System.Runtime.InteropServices.DispIdAttribute(42)]
        void setSubscriptionBgmVolume([System.Runtime.InteropServices.InAttribute()] bool subscription, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string channel);

        /// <summary>
        /// There are thirteen positional arguments. Compared with createCall, bPartial is replaced
        /// by the output-handling enum, the stacking-mode enum and an int stacking timeout, and a
        /// call-timing enum and a pre-monitor destination string are added at the end. The enums
        /// travel as their underlying values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        int createCallEx([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing, [System.Runtime.InteropServices.InAttribute()] int priority, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallOutputHandling")] TOICallOutputHandling outputHandling, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallStackingMode")] TOICallStackingMode stackingMode, [System.Runtime.InteropServices.InAttribute()] int stackingTimeout, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string startChime, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string endChime, [System.Runtime.InteropServices.InAttribute()] bool bLiveSpeech, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string audioInput, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string messages, [System.Runtime.InteropServices.InAttribute()] int repeat, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallTiming")] TOICallTiming callTiming, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string preMonitorDest);

        [System.Runtime.InteropServices.DispIdAttribute(44)]
        void incrementBgmChannelVolume([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string channel);

        [System.Runtime.InteropServices.DispIdAttribute(45)]
        void decrementBgmChannelVolume([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string channel);

        /// <summary>
        /// cancelAll and cancelLast take no arguments and share a signature, so their relative
        /// order decides which one each early-bound call reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        void cancelAll();

        [System.Runtime.InteropServices.DispIdAttribute(47)]
        void cancelLast();

        [System.Runtime.InteropServices.DispIdAttribute(48)]
        void toggleBgmRouting([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string channel, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);

        /// <summary>
        /// This bool has no InAttribute, but as a by-value argument it is still in-only and is
        /// marshaled as VARIANT_BOOL like the other flags.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        void resetEvacAlarmEx(bool abortEvacCalls);

        [System.Runtime.InteropServices.DispIdAttribute(50)]
        void setSubscriptionResourceFaultState([System.Runtime.InteropServices.InAttribute()] bool subscription, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string resources);

        /// <summary>
        /// It takes the thirteen createCallEx arguments in the same order, followed by four plain
        /// ints for seventeen in all. Because the trailing four share a type, swapping any two of
        /// them compiles and marshals without complaint.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        int createCallEx2([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing, [System.Runtime.InteropServices.InAttribute()] int priority, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallOutputHandling")] TOICallOutputHandling outputHandling, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallStackingMode")] TOICallStackingMode stackingMode, [System.Runtime.InteropServices.InAttribute()] int stackingTimeout, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string startChime, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string endChime, [System.Runtime.InteropServices.InAttribute()] bool bLiveSpeech, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string audioInput, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string messages, [System.Runtime.InteropServices.InAttribute()] int repeat, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallTiming")] TOICallTiming callTiming, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string preMonitorDest, [System.Runtime.InteropServices.InAttribute()] int liveSpeechAtt, [System.Runtime.InteropServices.InAttribute()] int startChimeAtt, [System.Runtime.InteropServices.InAttribute()] int endChimeAtt, [System.Runtime.InteropServices.InAttribute()] int messageAtt);

        [System.Runtime.InteropServices.DispIdAttribute(52)]
        void setSubscriptionUnitCount([System.Runtime.InteropServices.InAttribute()] bool subscription);

        /// <summary>
        /// Activation takes only the input name, while deactivation below also takes an enum that
        /// selects how the input is deactivated, passed by its underlying value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        void activateVirtualControlInput([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string virtualControlInput);

        [System.Runtime.InteropServices.DispIdAttribute(54)]
        void deactivateVirtualControlInput([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string virtualControlInput, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIVirtualControlInputDeactivation")] TOIVirtualControlInputDeactivation deactivationType);

        /// <summary>
        /// Here the return attribute comes before DispId. Attribute order has no effect, so this
        /// getter marshals and frees its result exactly as the other string getters do.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        string getVirtualControlInputNames();

        [System.Runtime.InteropServices.DispIdAttribute(56)]
        void setSubscriptionVirtualControlInputs([System.Runtime.InteropServices.InAttribute()] bool subscription, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string virtualControlInputs);

        [System.Runtime.InteropServices.DispIdAttribute(57)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getConfiguredUnits();

        /// <summary>
        /// As with getConfiguredUnits, the server's BSTR is copied into a managed string and then
        /// freed, and a failing HRESULT is thrown instead of a string being returned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getConnectedUnits();

        /// <summary>
        /// This member closes the interface at DispId 59 and, like dummy_V0230, occupies a slot. A
        /// member inserted anywhere before it would shift this slot and every later one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        void dummy_V0410();
    }
}
