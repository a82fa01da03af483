/*
 * Declares a late-bound COM dispatch interface through which managed code reads the fields of a
 * diagnostic event held by a COM server. Each call goes through IDispatch::Invoke and is matched
 * to a server member by its DispId, not by its position in the declaration. Every member is a
 * getter with no arguments except the two indexed WLS2 slave getters, which take an index that
 * pairs with the count from getNrWls2Slaves. The interface keeps no managed state, so each getter
 * asks the server again.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    // Define the DIDiagEvent_V0230 COM interface
    [ComImport]
    [Guid("3F2F1055-7ADF-44F5-8431-2CC29859A20E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface DIDiagEvent_V0230
    {
        /// <summary>
        /// ComAliasName only records the enum's type-library name and does not change marshaling.
        /// DispIds must match the server's type library exactly, because an altered number binds to
        /// a different member or fails at call time.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventType")]
        TOIDiagEventType getEventType();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventGroup")]
        TOIDiagEventGroup getEventGroup();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        int getEventId();

        /// <summary>
        /// The date arrives as an OLE Automation DATE inside a VARIANT and is converted to a
        /// DateTime whose Kind is Unspecified, so the caller must know whether the server uses
        /// local time or UTC.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        DateTime getEventAddTime();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventState")]
        TOIDiagEventState getEventState();

        /// <summary>
        /// The acknowledge, resolve and reset times at DispIds 6 to 8 marshal the same way as the
        /// add time above.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        DateTime getEventAckTime();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        DateTime getEventResolveTime();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        DateTime getEventResetTime();

        /// <summary>
        /// The returned COM object is wrapped in a runtime callable wrapper. Repeated calls are
        /// separate round trips to the server, so callers that need the value more than once should
        /// keep the reference.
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

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEventOriginator_V0220 getResetEventOriginator();

        /// <summary>
        /// The marshaler copies the returned BSTR into a managed string and frees the native one,
        /// and a null BSTR becomes a null string. The same holds for every BStr getter below.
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

        /// <summary>
        /// Unlike the name at DispId 15, the serial number comes back as a 32-bit integer rather
        /// than text.
        /// </summary>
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

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(22)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getCallEndChimesNames();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(23)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getCallMessagesNames();

        /// <summary>
        /// The VARIANT_BOOL result (-1 for true, 0 for false) is converted to a managed bool, so
        /// callers never see the raw value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(24)]
        bool isCallLiveSpeech();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(25)]
        int getCallMessageRepeatCount();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(26)]
        int getCallPriority();

        /// <summary>
        /// The configured and detected counts at DispIds 27 and 28 are separate calls, so comparing
        /// them takes two round trips.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(27)]
        int getNrConfiguredCstExtensions();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(28)]
        int getNrDetectedCstExtensions();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(29)]
        int getErrorCode();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(30)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getExpectedConfigVersion();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(31)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getLoadedConfigVersion();

        /// <summary>
        /// The EEPROM and flash flags are independent booleans, and both can be read for the same
        /// event.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32)]
        bool isEepromMemoryError();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(33)]
        bool isFlashMemoryError();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(34)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getMissingMessages();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(35)]
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIChipType")]
        TOIChipType getChipType();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(36)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getErrorDescription();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(37)]
        int getAmplifierNr();

        /// <summary>
        /// The three subject getters at DispIds 38 to 40 return the same types and marshal the same
        /// way as getEventAddTime, getEventType and getAddEventOriginator.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(38)]
        DateTime getSubjectEventAddTime();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(39)]
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventType")]
        TOIDiagEventType getSubjectEventType();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(40)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEventOriginator_V0220 getSubjectEventOriginator();

        /// <summary>
        /// This count goes with the index parameter of the two getters below. The server, not this
        /// interface, decides which index values are valid.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(41)]
        int getNrWls2Slaves();

        /// <summary>
        /// The index is passed by value as a 32-bit integer, and no range check happens on the
        /// managed side before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(42)]
        int getWls2SlaveAddress([In] int idx);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(43)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getWls2SlaveName([In] int idx);

        /// <summary>
        /// Both hardware versions come back as plain text, so any ordering or comparison between
        /// the current and minimal version has to be parsed by the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(44)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getCurrentHWVersion();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(45)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getMinimalHWVersion();

        /// <summary>
        /// Marshaling as IDispatch returns an untyped object for late-bound use, for example
        /// through dynamic or Type.InvokeMember, instead of the typed IEventOriginator_V0220
        /// wrapper of DispIds 9 to 12.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(46)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object getAddEventOriginatorObject();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(47)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object getAcknowledgeEventOriginatorObject();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(48)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object getResolveEventOriginatorObject();

        /// <summary>
        /// This is the highest DispId declared. A new server member needs its own matching DispId
        /// here, and renumbering existing entries would redirect every caller of them.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(49)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object getResetEventOriginatorObject();
    }
}
