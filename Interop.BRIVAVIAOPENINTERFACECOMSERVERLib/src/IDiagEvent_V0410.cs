/*
 * Declares the managed view of a COM diagnostic-event interface, so .NET code can read one event's
 * properties through a runtime callable wrapper. Each member is a getter with no managed body; the
 * runtime forwards the call to the COM object. The marshaller turns BSTR, DATE, VARIANT_BOOL and
 * interface pointers into string, DateTime, bool and managed wrappers. PreserveSig is not set, so
 * a failure HRESULT from any call is thrown as an exception and the managed return value is the
 * retval parameter. Declaration order fixes the vtable slots, so the members must stay in the
 * order shown.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    /// <summary>
    /// ComImport with this Guid binds the interface to its COM IID, so a cast from a COM object
    /// that does not support that IID fails with InvalidCastException. FDual lets managed calls go
    /// through the vtable, while the DispIds give late-bound clients matching dispatch ids. In .NET
    /// COM interop a derived interface's vtable layout comes only from the members declared in it,
    /// so the members below set the slots, not the base interface.
    /// </summary>
    [ComImport]
    [Guid("0F468178-BE32-451F-A568-A9CAA1672797")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IDiagEvent_V0410 : IDiagEvent_V0360
    {
                /// <summary>
                /// InternalCall marks the method as runtime-implemented, so the call goes to the
                /// COM vtable slot. ComAliasName is only type-library metadata, and the enum
                /// crosses the boundary as its underlying integer.
                /// </summary>
                [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventType")]
        TOIDiagEventType getEventType();

                [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventGroup")]
        TOIDiagEventGroup getEventGroup();

                [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        int getEventId();

                /// <summary>
                /// The default marshaller converts the COM DATE value to DateTime. DATE carries no
                /// time zone, so the result's Kind is Unspecified and callers must not assume UTC
                /// or local time.
                /// </summary>
                [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        DateTime getEventAddTime();

                [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventState")]
        TOIDiagEventState getEventState();

                /// <summary>
                /// This and the next two timestamps are read independently of getEventState, and
                /// nothing in this declaration ties a time to a particular state.
                /// </summary>
                [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        DateTime getEventAckTime();

                [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        DateTime getEventResolveTime();

                [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        DateTime getEventResetTime();

                /// <summary>
                /// The interface pointer is wrapped in a runtime callable wrapper typed as
                /// IEventOriginator_V0220, and a null COM pointer comes back as null. The next
                /// three getters marshal the same way.
                /// </summary>
                [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEventOriginator_V0220 getAddEventOriginator();

                [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEventOriginator_V0220 getAcknowledgeEventOriginator();

                [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEventOriginator_V0220 getResolveEventOriginator();

                [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEventOriginator_V0220 getResetEventOriginator();

                /// <summary>
                /// The marshaller copies the returned BSTR into a managed string and frees the
                /// native copy. A null BSTR arrives as null, so callers should check for it before
                /// use.
                /// </summary>
                [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getSviName();

                [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        int getSviId();

                [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getSpareBoosterName();

                [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        int getSpareBoosterSerialNr();

                /// <summary>
                /// Each of the name getters here returns a single string. The interface declares no
                /// separator or list type, so any splitting is left to the caller.
                /// </summary>
                [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getRemovedResourceNames();

                [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getAddedResourceNames();

                [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getCallAudioInputName();

                [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.BStr)]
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
                /// With no MarshalAs attribute, bool in a COM interface method marshals as
                /// VARIANT_BOOL, so any nonzero native value reads as true.
                /// </summary>
                [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        bool isCallLiveSpeech();

                [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(25)]
        int getCallMessageRepeatCount();

                [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(26)]
        int getCallPriority();

                [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(27)]
        int getNrConfiguredCstExtensions();

                [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(28)]
        int getNrDetectedCstExtensions();

                /// <summary>
                /// The code is returned as a raw int. The interface attaches no enum or meaning to
                /// it, so callers compare it only against values they know from the server.
                /// </summary>
                [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(29)]
        int getErrorCode();

                [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(30)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getExpectedConfigVersion();

                [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(31)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getLoadedConfigVersion();

                [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(32)]
        bool isEepromMemoryError();

                [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(33)]
        bool isFlashMemoryError();

                [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(34)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getMissingMessages();

                /// <summary>
                /// As with the other enum getters, a value outside the declared TOIChipType members
                /// still arrives, because the marshaller does not validate the integer.
                /// </summary>
                [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(35)]
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIChipType")]
        TOIChipType getChipType();

                [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(36)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getErrorDescription();

                [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(37)]
        int getAmplifierNr();

                [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(38)]
        DateTime getSubjectEventAddTime();

                [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(39)]
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventType")]
        TOIDiagEventType getSubjectEventType();

                [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(40)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEventOriginator_V0220 getSubjectEventOriginator();

                /// <summary>
                /// Callers read this count first and then pass idx values to the two indexed
                /// getters below. There is no range check on the managed side, so an index the COM
                /// object rejects surfaces as an exception.
                /// </summary>
                [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(41)]
        int getNrWls2Slaves();

                /// <summary>
                /// idx is passed by value. The address and the name for one entry come from two
                /// separate calls that use the same idx.
                /// </summary>
                [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(42)]
        int getWls2SlaveAddress([In] int idx);

                [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(43)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getWls2SlaveName([In] int idx);

                [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(44)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getCurrentHWVersion();

                [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(45)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getMinimalHWVersion();

                /// <summary>
                /// This returns an IDispatch pointer as a plain object rather than a typed
                /// interface, so callers can bind late, for example through dynamic or reflection.
                /// The next three getters follow the same pattern.
                /// </summary>
                [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(46)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object getAddEventOriginatorObject();

                [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(47)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object getAcknowledgeEventOriginatorObject();

                [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(48)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object getResolveEventOriginatorObject();

                [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(49)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object getResetEventOriginatorObject();

                /// <summary>
                /// The method takes nothing and returns nothing, but it still occupies DispId 50
                /// and a vtable slot. Removing it would shift every later member onto the wrong
                /// slot.
                /// </summary>
                [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(50)]
        void dummy_V0300();

                [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(51)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getCurrentFwVersion();

                [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(52)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getRequiredFwVersion();

                [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(53)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getCallMacroName();

                [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(54)]
        int getCallId();

                /// <summary>
                /// The enum getters from here to getCallTiming cross the boundary as integers, so a
                /// new server-side value still reaches the caller even if it has no name in the
                /// managed enum.
                /// </summary>
                [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(55)]
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallState")]
        TOICallState getCallStateCompleted();

                [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(56)]
        bool isCallAborted();

                [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(57)]
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallEndReason")]
        TOICallEndReason getCallEndReason();

                [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(58)]
        int getOriginalCallId();

                [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(59)]
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallOutputHandling")]
        TOICallOutputHandling getCallOutputHandling();

                [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(60)]
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallTiming")]
        TOICallTiming getCallTiming();

                [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(61)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getUnreachedResourceNames();

                /// <summary>
                /// The three dummy members that follow keep DispIds 62 to 64 and their vtable slots
                /// filled, so that getZoneNames stays at the position and id 65 the COM object
                /// expects.
                /// </summary>
                [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(62)]
        void dummy_V0330();

                [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(63)]
        void dummy_V0340();

                [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(64)]
        void dummy_V0360();

                /// <summary>
                /// This member is declared last, so it takes the final slot. Reordering any member
                /// above it would make calls land on the wrong native method.
                /// </summary>
                [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(65)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getZoneNames();
    }
}
