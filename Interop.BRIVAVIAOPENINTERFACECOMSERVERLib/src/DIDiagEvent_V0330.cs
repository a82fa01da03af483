/*
 * Declares the managed side of a COM dispatch interface whose members are all getters: an event's
 * kind, timestamps and originators, plus call, memory, version and WLS2 details. No method has a
 * body here; the runtime supplies each one and turns a call into IDispatch::Invoke on the
 * underlying COM object, picking the member by its DispId. The interface holds no managed state,
 * so the getters may be called in any order. Only the WLS2 getters take an argument, an index
 * checked by the server and not here.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    /// <summary>
    /// The Guid must equal the interface id in the COM type library, because casting a COM object
    /// to this interface asks the server for that id and fails if it differs. InterfaceIsIDispatch
    /// means calls are late-bound through Invoke rather than a vtable, so the order of the members
    /// below does not affect which server method runs; only the DispIds do.
    /// </summary>
    [ComImport, Guid("FEC27D89-C755-42C4-8000-3777C29690F8"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface DIDiagEvent_V0330
    {
        /// <summary>
        /// Every member repeats the same MethodImpl flags: InternalCall with MethodCodeType.Runtime
        /// tells the CLR to generate the body itself, which is why no method here has an
        /// implementation. ComAliasName only records the type-library typedef name for the enum
        /// result and has no effect on the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)]
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventType")]
        TOIDiagEventType getEventType();
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventGroup")]
        TOIDiagEventGroup getEventGroup();
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int getEventId();
        /// <summary>
        /// DateTime results come back through automation as the COM DATE type and are converted by
        /// the interop marshaler. The same holds for the acknowledge, resolve, reset and subject
        /// timestamps at DispIds 6, 7, 8 and 38.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        DateTime getEventAddTime();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(5)]
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventState")]
        TOIDiagEventState getEventState();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(6)]
        DateTime getEventAckTime();
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        DateTime getEventResolveTime();
        [DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        DateTime getEventResetTime();
        /// <summary>
        /// DispIds 9 to 12 return their originator as a typed interface, so the marshaler wraps the
        /// returned pointer in an IEventOriginator_V0220 runtime callable wrapper. A cast failure
        /// on that interface would show up here, at the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEventOriginator_V0220 getAddEventOriginator();
        [DispId(10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEventOriginator_V0220 getAcknowledgeEventOriginator();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEventOriginator_V0220 getResolveEventOriginator();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEventOriginator_V0220 getResetEventOriginator();
        /// <summary>
        /// BStr results are copied into a managed string by the marshaler, which also frees the
        /// BSTR, so callers never release anything. This applies to every string getter in the
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(13)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getSviName();
        [DispId(14), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int getSviId();
        [DispId(15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getSpareBoosterName();
        /// <summary>
        /// DispIds mix hex and decimal but stay unique and contiguous: 0x10 is 16, and later 0x13
        /// is 19, followed by decimal 20 and then 0x15, which is 21. A new member must take a
        /// number not already in the range 1 to 62, or Invoke would reach the wrong member.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x10)]
        int getSpareBoosterSerialNr();
        [DispId(0x11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getRemovedResourceNames();
        [DispId(0x12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getAddedResourceNames();
        [DispId(0x13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getCallAudioInputName();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(20)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getCallOutputsNames();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x15)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getCallStartChimesNames();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x16)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getCallEndChimesNames();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x17)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getCallMessagesNames();
        /// <summary>
        /// bool results travel as the automation boolean type and are converted to a managed bool.
        /// The same applies at DispIds 0x20, 0x21 and 0x38.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x18)]
        bool isCallLiveSpeech();
        [DispId(0x19), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int getCallMessageRepeatCount();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x1a)]
        int getCallPriority();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x1b)]
        int getNrConfiguredCstExtensions();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x1c)]
        int getNrDetectedCstExtensions();
        [DispId(0x1d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int getErrorCode();
        /// <summary>
        /// This uses decimal 30, between 0x1d (29) and 0x1f (31). The expected and loaded version
        /// strings are returned as two separate values, and this interface does not compare them.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(30)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getExpectedConfigVersion();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x1f)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getLoadedConfigVersion();
        [DispId(0x20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool isEepromMemoryError();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x21)]
        bool isFlashMemoryError();
        [DispId(0x22), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getMissingMessages();
        /// <summary>
        /// TOIChipType, like the other enum results, is returned as the enum's underlying integer.
        /// A value the server sends that has no named member still arrives as that number.
        /// </summary>
        [DispId(0x23), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIChipType")]
        TOIChipType getChipType();
        [DispId(0x24), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getErrorDescription();
        [DispId(0x25), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int getAmplifierNr();
        /// <summary>
        /// DispIds 0x26 to 0x28 (38 to 40) return a second event's add time, type and originator,
        /// kept apart from the event's own add time, type and originator at DispIds 4, 1 and 9.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x26)]
        DateTime getSubjectEventAddTime();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x27)]
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventType")]
        TOIDiagEventType getSubjectEventType();
        [DispId(40), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEventOriginator_V0220 getSubjectEventOriginator();
        /// <summary>
        /// This returns a count on its own. The two getters below take an idx argument, and the
        /// valid range of that index is enforced only by the server.
        /// </summary>
        [DispId(0x29), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int getNrWls2Slaves();
        /// <summary>
        /// [In] marks idx as sent to the server only; it is passed by value as an Invoke argument
        /// and nothing is written back to it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x2a)]
        int getWls2SlaveAddress([In] int idx);
        [DispId(0x2b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getWls2SlaveName([In] int idx);
        [DispId(0x2c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getCurrentHWVersion();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x2d)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getMinimalHWVersion();
        /// <summary>
        /// DispIds 0x2e to 0x31 (46 to 49) return the originators as a plain IDispatch object
        /// instead of a typed wrapper. Callers must cast the result or use late binding to reach
        /// its members, and the marshaler does no interface check at the call.
        /// </summary>
        [DispId(0x2e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object getAddEventOriginatorObject();
        [DispId(0x2f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object getAcknowledgeEventOriginatorObject();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x30)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object getResolveEventOriginatorObject();
        [DispId(0x31), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object getResetEventOriginatorObject();
        /// <summary>
        /// This void member takes DispId 50 and returns nothing, yet declaring it still reserves
        /// that number within the interface. Reusing 50 for another member would make the two
        /// collide on Invoke.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(50)]
        void dummy_V0300();
        [DispId(0x33), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getCurrentFwVersion();
        [DispId(0x34), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getRequiredFwVersion();
        [DispId(0x35), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getCallMacroName();
        [DispId(0x36), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int getCallId();
        /// <summary>
        /// The call-state, end-reason, output-handling and timing getters at DispIds 0x37, 0x39,
        /// 0x3b and 60 each return a server-defined enum. isCallAborted at 0x38 is a separate
        /// boolean and is not derived from any of these values here.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x37)]
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallState")]
        TOICallState getCallStateCompleted();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x38)]
        bool isCallAborted();
        [DispId(0x39), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallEndReason")]
        TOICallEndReason getCallEndReason();
        [DispId(0x3a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int getOriginalCallId();
        [DispId(0x3b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallOutputHandling")]
        TOICallOutputHandling getCallOutputHandling();
        /// <summary>
        /// Decimal 60 sits between 0x3b (59) and 0x3d (61), keeping the sequence unbroken up to the
        /// last member.
        /// </summary>
        [DispId(60), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallTiming")]
        TOICallTiming getCallTiming();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x3d)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getUnreachedResourceNames();
        /// <summary>
        /// This is the last member, at DispId 0x3e (62). Like the placeholder at 50 it returns
        /// nothing, and it reserves its number so that no other member can use it.
        /// </summary>
        [DispId(0x3e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void dummy_V0330();
    }
}
