/*
 * Defines a managed interface over a diagnostic event object owned by a COM server. A caller
 * receives the object from elsewhere and reads each property through its own getter. Every getter
 * is a late-bound IDispatch call routed by its DispId number, so no data is stored on the managed
 * side. The getters cover the event's identity and life-cycle times, the originator of each step,
 * a subject event, many detail values, and an indexed list that is read through a count followed
 * by per-index calls.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    #pragma warning disable CS1591, CS0108, CS0169, CS0649

    /// <summary>
    /// The Guid must match the interface identifier in the server's type library. ComImport means
    /// the runtime never implements this interface itself: it is satisfied by casting a COM object
    /// that exposes it. FDispatchable together with InterfaceIsIDispatch sends every call through
    /// IDispatch::Invoke rather than a vtable, so the slot order of the members below has no effect
    /// on binding.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("13808D3D-D470-437D-9E6A-4B24802470B9")]
    [ComImport]
    public interface DIDiagEvent_V0220
    {
        /// <summary>
        /// The DispId alone picks the server member that is invoked. Renaming or reordering these
        /// C# methods changes nothing at run time, while changing a number calls a different
        /// member. ComAliasName only records the enum alias used in the type library.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventType")]
        TOIDiagEventType getEventType();
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventGroup")]
        TOIDiagEventGroup getEventGroup();
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int getEventId();
        /// <summary>
        /// Four timestamps (add, acknowledge, resolve, reset) match by name the four originator
        /// getters at DispIds 9 to 12. The marshaler converts the date carried in the returned
        /// VARIANT into a DateTime.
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
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        DateTime getEventResolveTime();
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        DateTime getEventResetTime();
        /// <summary>
        /// MarshalAs Interface returns a COM interface pointer wrapped in a runtime callable
        /// wrapper. Each call may therefore hand back a separate wrapper around the server's
        /// object, which the caller holds instead of a plain value.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEventOriginator_V0220 getAddEventOriginator();
        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEventOriginator_V0220 getAcknowledgeEventOriginator();
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEventOriginator_V0220 getResolveEventOriginator();
        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEventOriginator_V0220 getResetEventOriginator();
        /// <summary>
        /// BStr marshaling copies the returned BSTR into a managed string and releases the native
        /// buffer, so the caller owns the string.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getSviName();
        [DispId(14)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int getSviId();
        [DispId(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getSpareBoosterName();
        [DispId(16)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int getSpareBoosterSerialNr();
        [DispId(17)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getRemovedResourceNames();
        [DispId(18)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getAddedResourceNames();
        [DispId(19)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getCallAudioInputName();
        [DispId(20)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getCallOutputsNames();
        [DispId(21)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getCallStartChimesNames();
        [DispId(22)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getCallEndChimesNames();
        [DispId(23)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getCallMessagesNames();
        /// <summary>
        /// The boolean comes back inside the dispatch result and is converted to a managed bool by
        /// the marshaler.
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
        [DispId(28)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int getNrDetectedCstExtensions();
        /// <summary>
        /// The numeric code here and the text from getErrorDescription at DispId 36 are separate
        /// calls, and nothing in this interface ties one to the other.
        /// </summary>
        [DispId(29)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int getErrorCode();
        [DispId(30)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getExpectedConfigVersion();
        [DispId(31)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getLoadedConfigVersion();
        [DispId(32)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool isEepromMemoryError();
        [DispId(33)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool isFlashMemoryError();
        [DispId(34)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getMissingMessages();
        [DispId(35)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIChipType")]
        TOIChipType getChipType();
        [DispId(36)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getErrorDescription();
        [DispId(37)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int getAmplifierNr();
        /// <summary>
        /// DispIds 38 to 40 read the add time, type and originator of a subject event. These use
        /// the same return types as the event's own getters at DispIds 4, 1 and 9.
        /// </summary>
        [DispId(38)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        DateTime getSubjectEventAddTime();
        [DispId(39)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventType")]
        TOIDiagEventType getSubjectEventType();
        [DispId(40)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEventOriginator_V0220 getSubjectEventOriginator();
        /// <summary>
        /// This count bounds the indexed getters that follow. A caller reads it first and then
        /// passes each index to DispIds 42 and 43, one call per item and field.
        /// </summary>
        [DispId(41)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int getNrWls2Slaves();
        /// <summary>
        /// The index is sent by value with no managed-side range check, so how an out-of-range idx
        /// is handled is decided entirely by the COM object.
        /// </summary>
        [DispId(42)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int getWls2SlaveAddress([In] int idx);
        [DispId(43)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getWls2SlaveName([In] int idx);
        /// <summary>
        /// Both hardware versions arrive as strings from DispIds 44 and 45, and any comparison
        /// between the current and minimal values is left to the caller.
        /// </summary>
        [DispId(44)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getCurrentHWVersion();
        [DispId(45)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getMinimalHWVersion();
    }

    #pragma warning restore CS1591, CS0108, CS0169, CS0649
}
