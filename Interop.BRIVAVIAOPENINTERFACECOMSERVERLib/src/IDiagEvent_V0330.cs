/*
 * Declares the managed view of a COM diagnostic-event object, through which callers read one
 * event's type, group, id, state and time stamps, the originators of its add, acknowledge, resolve
 * and reset steps, and details about calls, resources, memory errors, versions and Wls2 slaves.
 * Apart from two void members, each member returns one value and has no body: the runtime forwards
 * the call to the COM object behind the interface and marshals the result back. Nothing in these
 * declarations ties one call to another or shares state between them. The interface extends
 * IDiagEvent_V0310, so an object obtained as this interface can also be used through that one.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    /// <summary>
    /// The Guid is the interface id the runtime asks the COM object for when a reference is cast to
    /// this interface, so it must match the server's id exactly or the cast fails with
    /// InvalidCastException.
    /// </summary>
    [Guid("97EFFA54-8803-47BF-BC2C-10399DA68DE6")]
    [TypeLibType(4160)]
    [ComImport]
    public interface IDiagEvent_V0330 : IDiagEvent_V0310
    {
        /// <summary>
        /// Declaration order fixes each member's vtable slot, and DispId gives its dispatch id for
        /// late-bound callers; both must match the server, so members here must not be reordered,
        /// inserted or renumbered. The enum is tagged with its type-library alias name.
        /// </summary>
        [DispId(1)]
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventType")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        TOIDiagEventType getEventType();

        [DispId(2)]
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventGroup")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        TOIDiagEventGroup getEventGroup();

        /// <summary>
        /// No member uses PreserveSig, so a failing HRESULT from the server surfaces as an
        /// exception instead of a return value.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int getEventId();

        /// <summary>
        /// The marshaler converts the COM DATE the server returns into a DateTime.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        DateTime getEventAddTime();

        [DispId(5)]
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventState")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        TOIDiagEventState getEventState();

        /// <summary>
        /// The acknowledge, resolve and reset times are separate calls, each converted from a COM
        /// DATE in the same way as the add time.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        DateTime getEventAckTime();

        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        DateTime getEventResolveTime();

        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        DateTime getEventResetTime();

        /// <summary>
        /// Returns the originator through the typed IEventOriginator_V0220 interface pointer, for
        /// early-bound use; the matching ...Object members further down return the same roles as
        /// IDispatch instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEventOriginator_V0220 getAddEventOriginator();

        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IEventOriginator_V0220 getAcknowledgeEventOriginator();

        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEventOriginator_V0220 getResolveEventOriginator();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEventOriginator_V0220 getResetEventOriginator();

        /// <summary>
        /// The server returns a BSTR; the marshaler copies it into a .NET string and frees the
        /// BSTR, so callers get an ordinary managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getSviName();

        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int getSviId();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getSpareBoosterName();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        int getSpareBoosterSerialNr();

        /// <summary>
        /// The removed and added resource names each come back as a single string, not as a
        /// collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getRemovedResourceNames();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getAddedResourceNames();

        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getCallAudioInputName();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(20)]
        string getCallOutputsNames();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getCallStartChimesNames();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getCallEndChimesNames();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getCallMessagesNames();

        /// <summary>
        /// With no MarshalAs on the return, bool is marshaled as VARIANT_BOOL, the default for COM
        /// interface methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        bool isCallLiveSpeech();

        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int getCallMessageRepeatCount();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(26)]
        int getCallPriority();

        [DispId(27)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int getNrConfiguredCstExtensions();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(28)]
        int getNrDetectedCstExtensions();

        /// <summary>
        /// The error code is a plain int returned as is; getErrorDescription is a separate call and
        /// is not derived from it on this side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(29)]
        int getErrorCode();

        [DispId(30)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getExpectedConfigVersion();

        [DispId(31)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getLoadedConfigVersion();

        [DispId(32)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool isEepromMemoryError();

        [DispId(33)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool isFlashMemoryError();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(34)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getMissingMessages();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIChipType")]
        [DispId(35)]
        TOIChipType getChipType();

        [DispId(36)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getErrorDescription();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(37)]
        int getAmplifierNr();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(38)]
        DateTime getSubjectEventAddTime();

        [DispId(39)]
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventType")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        TOIDiagEventType getSubjectEventType();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(40)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEventOriginator_V0220 getSubjectEventOriginator();

        [DispId(41)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int getNrWls2Slaves();

        /// <summary>
        /// idx is marked [In], so it is passed to the server by value and nothing is written back
        /// to the caller. getNrWls2Slaves returns a count separately, and this getter and
        /// getWls2SlaveName each take their own index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(42)]
        int getWls2SlaveAddress([In] int idx);

        [DispId(43)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getWls2SlaveName([In] int idx);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(44)]
        string getCurrentHWVersion();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(45)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getMinimalHWVersion();

        /// <summary>
        /// Returns the add originator as an IDispatch-based object, so callers reach its members
        /// through late binding or a cast rather than through IEventOriginator_V0220 directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(46)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object getAddEventOriginatorObject();

        [DispId(47)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object getAcknowledgeEventOriginatorObject();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(48)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object getResolveEventOriginatorObject();

        [DispId(49)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object getResetEventOriginatorObject();

        /// <summary>
        /// Declared like any other member, so it takes a vtable slot and dispatch id 50; removing
        /// it would shift every later member's slot.
        /// </summary>
        [DispId(50)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void dummy_V0300();

        [DispId(51)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getCurrentFwVersion();

        [DispId(52)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getRequiredFwVersion();

        [DispId(53)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getCallMacroName();

        [DispId(54)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int getCallId();

        /// <summary>
        /// Each call-related enum is returned under its type-library alias, as with the event type
        /// above.
        /// </summary>
        [DispId(55)]
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallState")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        TOICallState getCallStateCompleted();

        [DispId(56)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool isCallAborted();

        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallEndReason")]
        [DispId(57)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        TOICallEndReason getCallEndReason();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(58)]
        int getOriginalCallId();

        [DispId(59)]
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallOutputHandling")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        TOICallOutputHandling getCallOutputHandling();

        [DispId(60)]
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallTiming")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        TOICallTiming getCallTiming();

        [DispId(61)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getUnreachedResourceNames();

        /// <summary>
        /// Last member of the interface, holding dispatch id 62 and the final vtable slot after
        /// getUnreachedResourceNames.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(62)]
        void dummy_V0330();
    }
}
