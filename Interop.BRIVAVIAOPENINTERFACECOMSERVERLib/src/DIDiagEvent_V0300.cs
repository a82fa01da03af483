/*
 * Declares the managed view of a COM automation interface through which a client reads the details
 * of one diagnostic event held by the server. Every call is late-bound: the runtime forwards it
 * through IDispatch using the member's DispId, so no method has a managed body and the server
 * computes every result. The getters cover a common core (type, group, id, state, four timestamps
 * and four originators for the add, acknowledge, resolve and reset stages) and many event-specific
 * detail values. Nothing here ties a detail getter to a particular event type. Originators are
 * offered twice, once as a typed interface and once as a plain dispatch object.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// ComImport and the Guid bind this interface to the server's dispinterface, so the Guid must
    /// match the server's identifier exactly. Because the interface is IDispatch-based, calls go
    /// through Invoke by DispId rather than by vtable slot, and the DispId values are what must
    /// agree with the server.
    /// </summary>
    [ComImport()]
    [Guid("D0C60220-A9B1-4E31-9EA1-0B186106755B")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface DIDiagEvent_V0300
    {
        
        /// <summary>
        /// ComAliasName only records the type library's alias for the enum and does not change
        /// marshaling. The value arrives as an integer and becomes a TOIDiagEventType, so a number
        /// with no named member still comes back as an enum value rather than failing.
        /// </summary>
        [DispId(1)]
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventType")]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        TOIDiagEventType getEventType();
        
        [DispId(2)]
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventGroup")]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        TOIDiagEventGroup getEventGroup();
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int getEventId();
        
        /// <summary>
        /// The timestamp crosses the dispatch boundary as an automation date and is converted to a
        /// DateTime, with no time-zone adjustment in that conversion.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        System.DateTime getEventAddTime();
        
        [DispId(5)]
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventState")]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        TOIDiagEventState getEventState();
        
        /// <summary>
        /// The acknowledge, resolve and reset times go through the same date conversion as the add
        /// time.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        System.DateTime getEventAckTime();
        
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        System.DateTime getEventResolveTime();
        
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        System.DateTime getEventResetTime();
        
        /// <summary>
        /// The originator is marshaled as a COM interface pointer and handed back as
        /// IEventOriginator_V0220; getAddEventOriginatorObject under DispId 46 gives an originator
        /// for the same stage as an untyped dispatch object.
        /// </summary>
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        BRIVAVIAOPENINTERFACECOMSERVERLib.IEventOriginator_V0220 getAddEventOriginator();
        
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        BRIVAVIAOPENINTERFACECOMSERVERLib.IEventOriginator_V0220 getAcknowledgeEventOriginator();
        
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        BRIVAVIAOPENINTERFACECOMSERVERLib.IEventOriginator_V0220 getResolveEventOriginator();
        
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        BRIVAVIAOPENINTERFACECOMSERVERLib.IEventOriginator_V0220 getResetEventOriginator();
        
        /// <summary>
        /// The server's BSTR is copied into a managed string and released by the marshaler, and a
        /// null BSTR arrives as a null string, so callers must check for null as well as empty.
        /// </summary>
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string getSviName();
        
        [DispId(14)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int getSviId();
        
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string getSpareBoosterName();
        
        [DispId(16)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int getSpareBoosterSerialNr();
        
        /// <summary>
        /// Several names come back as one string, so any separator inside it is set by the server
        /// and code that splits the value must follow that format.
        /// </summary>
        [DispId(17)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string getRemovedResourceNames();
        
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string getAddedResourceNames();
        
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string getCallAudioInputName();
        
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string getCallOutputsNames();
        
        [DispId(21)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string getCallStartChimesNames();
        
        [DispId(22)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string getCallEndChimesNames();
        
        [DispId(23)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string getCallMessagesNames();
        
        /// <summary>
        /// The automation boolean is converted to bool, with zero mapping to false.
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
        
        /// <summary>
        /// The configured and detected counts are separate calls, so comparing them takes two round
        /// trips to the server.
        /// </summary>
        [DispId(27)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int getNrConfiguredCstExtensions();
        
        [DispId(28)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int getNrDetectedCstExtensions();
        
        [DispId(29)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int getErrorCode();
        
        [DispId(30)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string getExpectedConfigVersion();
        
        [DispId(31)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string getLoadedConfigVersion();
        
        [DispId(32)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool isEepromMemoryError();
        
        [DispId(33)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool isFlashMemoryError();
        
        [DispId(34)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string getMissingMessages();
        
        [DispId(35)]
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIChipType")]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        TOIChipType getChipType();
        
        [DispId(36)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string getErrorDescription();
        
        [DispId(37)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int getAmplifierNr();
        
        /// <summary>
        /// The subject getters under DispIds 38 to 40 use the same date, enum and interface
        /// conversions as the event's own add time, type and originator.
        /// </summary>
        [DispId(38)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        System.DateTime getSubjectEventAddTime();
        
        [DispId(39)]
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventType")]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        TOIDiagEventType getSubjectEventType();
        
        [DispId(40)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        BRIVAVIAOPENINTERFACECOMSERVERLib.IEventOriginator_V0220 getSubjectEventOriginator();
        
        /// <summary>
        /// The count and the two indexed getters below are independent dispatch calls, so the count
        /// is not fixed between calls by anything on the managed side.
        /// </summary>
        [DispId(41)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int getNrWls2Slaves();
        
        /// <summary>
        /// idx is passed straight to the server; no range check happens on the managed side, so an
        /// out-of-range index gets whatever result or error the server produces.
        /// </summary>
        [DispId(42)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int getWls2SlaveAddress([In()] int idx);
        
        [DispId(43)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string getWls2SlaveName([In()] int idx);
        
        /// <summary>
        /// Both hardware versions arrive as strings, so any ordering between current and minimal
        /// versions has to be worked out by the caller from the text.
        /// </summary>
        [DispId(44)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string getCurrentHWVersion();
        
        [DispId(45)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        string getMinimalHWVersion();
        
        /// <summary>
        /// Marshaling as IDispatch returns a runtime callable wrapper with no compile-time type;
        /// callers reach its members through late binding or by casting it to an interface the
        /// object supports.
        /// </summary>
        [DispId(46)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        object getAddEventOriginatorObject();
        
        [DispId(47)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        object getAcknowledgeEventOriginatorObject();
        
        [DispId(48)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        object getResolveEventOriginatorObject();
        
        [DispId(49)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        object getResetEventOriginatorObject();
        
        /// <summary>
        /// Calling it only dispatches DispId 50 to the server; it takes no arguments and nothing
        /// comes back to the managed caller.
        /// </summary>
        [DispId(50)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void dummy_V0300();
    }
}
