/*
 * Extends the diagnostic-event COM interface with four getters that return the add, acknowledge,
 * resolve and reset originators as late-bound IDispatch objects. Every inherited member is
 * declared again with the same order and the same DispIds 1 to 0x2d. The new members follow at
 * 0x2e to 0x31, so the managed vtable layout lines up with the server's extended interface.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// This IID is separate from the base one. QueryInterface for it succeeds only on server
    /// objects that offer the extended interface, and objects offering just the base interface fail
    /// this cast.
    /// </summary>
    [ComImport, Guid("A337F1D1-5676-4480-AD59-644E2863EE25"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IDiagEvent_V0230 : IDiagEvent_V0220
    {
        /// <summary>
        /// The redeclarations are needed because COM interop lays out a ComImport interface's
        /// vtable from its own declared members only, not from its base. Without them the four new
        /// getters would take the base slots and call the wrong server functions.
        /// </summary>
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventType")]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        TOIDiagEventType getEventType();
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventGroup")]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        TOIDiagEventGroup getEventGroup();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        int getEventId();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        DateTime getEventAddTime();
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventState")]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        TOIDiagEventState getEventState();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        DateTime getEventAckTime();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        DateTime getEventResolveTime();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        DateTime getEventResetTime();
        /// <summary>
        /// These typed originator getters sit at DispIds 9 to 12. The Object getters at the end
        /// cover the same four steps but return plain IDispatch.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        IEventOriginator_V0220 getAddEventOriginator();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        IEventOriginator_V0220 getAcknowledgeEventOriginator();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        IEventOriginator_V0220 getResolveEventOriginator();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        IEventOriginator_V0220 getResetEventOriginator();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        string getSviName();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        int getSviId();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        string getSpareBoosterName();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)]
        int getSpareBoosterSerialNr();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)]
        string getRemovedResourceNames();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)]
        string getAddedResourceNames();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)]
        string getCallAudioInputName();
        /// <summary>
        /// DispId(20) is 0x14, between 0x13 and 0x15, so the run stays contiguous here, as it does
        /// at 30 (0x1e) and 40 (0x28).
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        string getCallOutputsNames();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)]
        string getCallStartChimesNames();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)]
        string getCallEndChimesNames();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)]
        string getCallMessagesNames();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x18)]
        bool isCallLiveSpeech();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)]
        int getCallMessageRepeatCount();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a)]
        int getCallPriority();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b)]
        int getNrConfiguredCstExtensions();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1c)]
        int getNrDetectedCstExtensions();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1d)]
        int getErrorCode();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(30)]
        string getExpectedConfigVersion();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f)]
        string getLoadedConfigVersion();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x20)]
        bool isEepromMemoryError();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x21)]
        bool isFlashMemoryError();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x22)]
        string getMissingMessages();
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIChipType")]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x23)]
        TOIChipType getChipType();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x24)]
        string getErrorDescription();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x25)]
        int getAmplifierNr();
        /// <summary>
        /// Like the other time getters, this converts the server's OLE Automation DATE into a
        /// DateTime.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x26)]
        DateTime getSubjectEventAddTime();
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventType")]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x27)]
        TOIDiagEventType getSubjectEventType();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(40)]
        IEventOriginator_V0220 getSubjectEventOriginator();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x29)]
        int getNrWls2Slaves();
        /// <summary>
        /// idx is an in-only integer copied to the server. A value the server rejects shows up as
        /// an exception from the failing HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2a)]
        int getWls2SlaveAddress([In] int idx);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2b)]
        string getWls2SlaveName([In] int idx);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2c)]
        string getCurrentHWVersion();
        /// <summary>
        /// This is the last inherited member, at 0x2d, and the extended members start right after
        /// it in both DispId and vtable order.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2d)]
        string getMinimalHWVersion();
        /// <summary>
        /// IDispatch marshalling returns an object with no static type. Callers either bind late,
        /// by dynamic or reflection, or cast it to a known interface, which issues a QueryInterface
        /// that may fail.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2e)]
        object getAddEventOriginatorObject();
        /// <summary>
        /// Each Object getter lines up with a typed getter at a fixed offset of 37: 0x2e (46)
        /// matches 9, 0x2f (47) matches 10, 0x30 (48) matches 11 and 0x31 (49) matches 12.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2f)]
        object getAcknowledgeEventOriginatorObject();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x30)]
        object getResolveEventOriginatorObject();
        /// <summary>
        /// This getter closes the interface at 0x31. Like the others it takes no arguments, and a
        /// null IDispatch from the server comes back as null.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x31)]
        object getResetEventOriginatorObject();
    }
}
