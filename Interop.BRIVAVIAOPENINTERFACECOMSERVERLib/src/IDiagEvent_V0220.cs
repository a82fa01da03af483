/*
 * Declares the COM interface through which managed code reads one diagnostic event held by a COM
 * server: its type, group, id and state, the times of its add, acknowledge, resolve and reset
 * steps, who performed each step, and many event-specific details. Every member is a getter, and
 * only the two Wls2 slave getters take an argument. Each call goes straight to the COM object
 * behind a runtime callable wrapper, so nothing is cached on the managed side. With no
 * PreserveSig, a failing HRESULT from the server is thrown as an exception instead of being
 * returned.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid means the interface is never implemented in managed code. Casting a
    /// COM object to it runs QueryInterface for this IID and throws InvalidCastException if the
    /// object refuses. Because the dual flag allows calls through the vtable, member order here
    /// must match the server's slot order exactly; inserting or moving a member shifts every later
    /// slot.
    /// </summary>
    [ComImport, Guid("DFC77FF4-A67C-4101-8495-444BFAD71FC5"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IDiagEvent_V0220
    {
        /// <summary>
        /// ComAliasName only records the type-library name of the enum. The value crosses as the
        /// enum's underlying integer, so a number with no named member still arrives as an unnamed
        /// enum value.
        /// </summary>
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventType")]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        TOIDiagEventType getEventType();
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventGroup")]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        TOIDiagEventGroup getEventGroup();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        int getEventId();
        /// <summary>
        /// DateTime returns are converted from the OLE Automation DATE value, so the result has
        /// that format's resolution rather than the resolution of DateTime ticks.
        /// </summary>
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
        /// The marshaller wraps the returned pointer in a runtime callable wrapper typed as the
        /// originator interface. An object lacking that interface fails here, not at first use.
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
        /// <summary>
        /// BStr marshalling copies the server's string into a managed string and frees the BSTR, so
        /// the caller owns nothing unmanaged; a null BSTR comes back as null.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        string getSviName();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        int getSviId();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        string getSpareBoosterName();
        /// <summary>
        /// DispIds switch between hex and decimal but form one unbroken run: 0x10 is 16, DispId(20)
        /// is 0x14, 30 is 0x1e and 40 is 0x28. The ids therefore go from 1 to 0x2d (45) with no
        /// gap, and late-bound callers rely on these numbers.
        /// </summary>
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
        /// <summary>
        /// In COM interfaces a bool return crosses by default as VARIANT_BOOL.
        /// </summary>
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
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x26)]
        DateTime getSubjectEventAddTime();
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventType")]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x27)]
        TOIDiagEventType getSubjectEventType();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(40)]
        IEventOriginator_V0220 getSubjectEventOriginator();
        /// <summary>
        /// This returns a count, and the next two methods take an index into that set. Nothing here
        /// fixes a base or a bound for idx, so the accepted range is whatever the server enforces,
        /// and a rejected index arrives as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x29)]
        int getNrWls2Slaves();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2a)]
        int getWls2SlaveAddress([In] int idx);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2b)]
        string getWls2SlaveName([In] int idx);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2c)]
        string getCurrentHWVersion();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2d)]
        string getMinimalHWVersion();
    }
}
