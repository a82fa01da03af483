/*
 * Declares a late-bound COM interface through which .NET code reads the fields of a diagnostic
 * event object held by a COM server. No managed implementation exists: each call is sent to the
 * server through IDispatch, selected by the DispId on the member, and the interop marshaler turns
 * the returned BSTR strings, dates and interface pointers into .NET types. A caller gets an object
 * implementing this interface from elsewhere in the COM library and then calls whichever getters
 * it needs. Nothing declared here requires an order of calls or keeps any state on the managed
 * side.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    /// <summary>
    /// The Guid must match the interface identifier registered by the COM server, because the
    /// runtime uses it when it queries a COM object for this interface. InterfaceIsIDispatch and
    /// FDispatchable make every call late-bound through IDispatch, so the server resolves members
    /// by DispId and not by vtable position. As a result, the order of declarations below has no
    /// effect on which server member runs.
    /// </summary>
    [Guid("ECCA95C5-81EE-4AE2-9106-AD2D090E8DBA")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface DIDiagEvent_V0310
    {
        /// <summary>
        /// Every member pairs PreserveSig with InternalCall, so the runtime supplies the call body.
        /// The explicit DispId, not the method name, picks the server member: giving two members
        /// the same number, or changing one, sends the call to a different server function.
        /// ComAliasName only records the type-library alias of the enum and does not change how the
        /// value is marshaled.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventType")]
        TOIDiagEventType getEventType();
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventGroup")]
        TOIDiagEventGroup getEventGroup();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        int getEventId();
        /// <summary>
        /// The server returns a COM date, which the marshaler converts to a .NET DateTime. The same
        /// conversion applies to getEventAckTime, getEventResolveTime, getEventResetTime and
        /// getSubjectEventAddTime. The value passes through as the server reports it. Nothing on
        /// this side checks whether the acknowledge, resolve or reset step has happened.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        DateTime getEventAddTime();
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventState")]
        TOIDiagEventState getEventState();
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        DateTime getEventAckTime();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        DateTime getEventResolveTime();
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        DateTime getEventResetTime();
        /// <summary>
        /// MarshalAs Interface makes the marshaler wrap the returned COM pointer in a runtime
        /// callable wrapper typed as IEventOriginator_V0220. The same holds for the acknowledge,
        /// resolve, reset and subject originator getters that follow. A null COM pointer reaches
        /// the caller as null, so callers should check the result before using it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEventOriginator_V0220 getAddEventOriginator();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEventOriginator_V0220 getAcknowledgeEventOriginator();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEventOriginator_V0220 getResolveEventOriginator();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(12)]
        IEventOriginator_V0220 getResetEventOriginator();
        /// <summary>
        /// MarshalAs BStr makes the marshaler copy the server's BSTR into a managed string. It then
        /// frees the BSTR, so the caller owns only the managed copy. A null BSTR arrives as null,
        /// not as an empty string. The same applies to every string getter in this interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getSviName();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(14)]
        int getSviId();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getSpareBoosterName();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(16)]
        int getSpareBoosterSerialNr();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(17)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getRemovedResourceNames();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getAddedResourceNames();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getCallAudioInputName();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getCallOutputsNames();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(21)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getCallStartChimesNames();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(22)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string getCallEndChimesNames();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(23)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getCallMessagesNames();
        /// <summary>
        /// The bool result comes from the server's automation boolean and is converted by the
        /// marshaler. isEepromMemoryError, isFlashMemoryError and isCallAborted use the same
        /// conversion.
        /// </summary>
        [DispId(24)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool isCallLiveSpeech();
        [DispId(25)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int getCallMessageRepeatCount();
        [DispId(26)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int getCallPriority();
        [DispId(27)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int getNrConfiguredCstExtensions();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(28)]
        int getNrDetectedCstExtensions();
        [DispId(29)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int getErrorCode();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(30)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getExpectedConfigVersion();
        [DispId(31)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getLoadedConfigVersion();
        [DispId(32)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool isEepromMemoryError();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(33)]
        bool isFlashMemoryError();
        [DispId(34)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getMissingMessages();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(35)]
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIChipType")]
        TOIChipType getChipType();
        [DispId(36)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string getErrorDescription();
        [DispId(37)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int getAmplifierNr();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(38)]
        DateTime getSubjectEventAddTime();
        [DispId(39)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventType")]
        TOIDiagEventType getSubjectEventType();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(40)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEventOriginator_V0220 getSubjectEventOriginator();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(41)]
        int getNrWls2Slaves();
        /// <summary>
        /// The index is passed by value as an input-only int. No bounds check happens on the
        /// managed side because the runtime supplies the body. Any range rule, for example one tied
        /// to the count from getNrWls2Slaves, is enforced only by the server, and a rejected call
        /// shows up as whatever failure the server reports.
        /// </summary>
        [DispId(42)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int getWls2SlaveAddress([In] int idx);
        /// <summary>
        /// This takes the same input-only index as getWls2SlaveAddress, so any range rule again
        /// rests with the server. The name comes back as a managed string copied from the returned
        /// BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(43)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getWls2SlaveName([In] int idx);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(44)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getCurrentHWVersion();
        [DispId(45)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getMinimalHWVersion();
        /// <summary>
        /// Unlike getAddEventOriginator, this returns the originator as a plain IDispatch object
        /// with no managed interface type. Callers can reach its members through late binding or
        /// cast it to a COM interface type, which makes the runtime query the object for that
        /// interface. The acknowledge, resolve and reset variants below work the same way.
        /// </summary>
        [DispId(46)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object getAddEventOriginatorObject();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(47)]
        object getAcknowledgeEventOriginatorObject();
        [DispId(48)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object getResolveEventOriginatorObject();
        [DispId(49)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object getResetEventOriginatorObject();
        /// <summary>
        /// This member takes and returns nothing. Because every DispId is explicit, removing this
        /// declaration would not shift the numbers of the later members, although it would drop
        /// access to server member 50.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(50)]
        void dummy_V0300();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(51)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getCurrentFwVersion();
        [DispId(52)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getRequiredFwVersion();
        [DispId(53)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getCallMacroName();
        [DispId(54)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int getCallId();
        /// <summary>
        /// The returned TOICallState is an enum value converted from the server's integer. A value
        /// the server sends that has no named member in TOICallState still arrives as that number
        /// cast to the enum, so switch statements over it need a default branch. getCallEndReason,
        /// getCallOutputHandling and getCallTiming behave the same way.
        /// </summary>
        [DispId(55)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallState")]
        TOICallState getCallStateCompleted();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(56)]
        bool isCallAborted();
        [DispId(57)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallEndReason")]
        TOICallEndReason getCallEndReason();
        [DispId(58)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int getOriginalCallId();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(59)]
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallOutputHandling")]
        TOICallOutputHandling getCallOutputHandling();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(60)]
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallTiming")]
        TOICallTiming getCallTiming();
        /// <summary>
        /// This is the highest DispId in the interface. A server member added later has to use a
        /// new, unused DispId here so that existing calls keep resolving to the same server
        /// functions.
        /// </summary>
        [DispId(61)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getUnreachedResourceNames();
    }
}
