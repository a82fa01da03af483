/*
 * Declares, for COM interop, the read-only accessors of a diagnostic event object held by a COM
 * server. Managed callers cast a COM object to this interface, and the runtime forwards each call
 * to the matching server method. Every member is a parameterless getter except two that take an
 * index, and no state is kept on the managed side. Results come back as enums, 32-bit integers,
 * booleans, dates, strings or further COM interfaces, and attributes on each member choose how
 * they are marshaled. The declaration order and the DispIds form the binary contract with the
 * server, so members must not be reordered, removed or renumbered.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// TypeLibType 4160 is TypeLibTypeFlags FDual plus FDispatchable, so the server can be called
    /// both through the vtable and through IDispatch with the DispIds below. With no InterfaceType
    /// attribute the runtime treats the interface as dual, and vtable slots follow declaration
    /// order after the IUnknown and IDispatch methods. The Guid is the IID used in QueryInterface
    /// when a COM object is cast, and the cast fails with InvalidCastException if the server does
    /// not answer for it.
    /// </summary>
    [TypeLibType(4160)]
    [Guid("DFC77FF4-A67C-4101-8495-444BFAD71FC5")]
    [ComImport()]
    public interface IDiagEvent_V0220
    {
        
        /// <summary>
        /// ComAliasName only records the type library alias, and the enum crosses the boundary as
        /// its underlying integer. InternalCall with MethodCodeType.Runtime means there is no
        /// managed body and the runtime supplies the call stub. Without PreserveSig, the HRESULT
        /// from the server is checked, a failure is thrown as an exception, and the declared return
        /// value is the method's out-retval parameter; this holds for every member below.
        /// </summary>
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventType")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        TOIDiagEventType getEventType();
        
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventGroup")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2)]
        TOIDiagEventGroup getEventGroup();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(3)]
        int getEventId();
        
        /// <summary>
        /// A DateTime return is marshaled as a COM DATE and converted by the runtime, so the values
        /// that can arrive are limited to what DATE can represent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4)]
        System.DateTime getEventAddTime();
        
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventState")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(5)]
        TOIDiagEventState getEventState();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(6)]
        System.DateTime getEventAckTime();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(7)]
        System.DateTime getEventResolveTime();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(8)]
        System.DateTime getEventResetTime();
        
        /// <summary>
        /// UnmanagedType.Interface wraps the returned interface pointer in a runtime callable
        /// wrapper typed as IEventOriginator_V0220, and a null pointer comes back as null.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(9)]
        IEventOriginator_V0220 getAddEventOriginator();
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(10)]
        IEventOriginator_V0220 getAcknowledgeEventOriginator();
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(11)]
        IEventOriginator_V0220 getResolveEventOriginator();
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(12)]
        IEventOriginator_V0220 getResetEventOriginator();
        
        /// <summary>
        /// The runtime copies the returned BSTR into a managed string and frees the BSTR, and a
        /// null BSTR arrives as null rather than as an empty string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(13)]
        string getSviName();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(14)]
        int getSviId();
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(15)]
        string getSpareBoosterName();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(16)]
        int getSpareBoosterSerialNr();
        
        /// <summary>
        /// Several names come back in one string, and this declaration defines no separator, so any
        /// splitting is left to the caller.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(17)]
        string getRemovedResourceNames();
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(18)]
        string getAddedResourceNames();
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(19)]
        string getCallAudioInputName();
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(20)]
        string getCallOutputsNames();
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(21)]
        string getCallStartChimesNames();
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(22)]
        string getCallEndChimesNames();
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(23)]
        string getCallMessagesNames();
        
        /// <summary>
        /// By default bool is marshaled as a two-byte VARIANT_BOOL on COM interfaces, and any
        /// nonzero value reads as true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(24)]
        bool isCallLiveSpeech();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(25)]
        int getCallMessageRepeatCount();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(26)]
        int getCallPriority();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(27)]
        int getNrConfiguredCstExtensions();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(28)]
        int getNrDetectedCstExtensions();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(29)]
        int getErrorCode();
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(30)]
        string getExpectedConfigVersion();
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(31)]
        string getLoadedConfigVersion();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(32)]
        bool isEepromMemoryError();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(33)]
        bool isFlashMemoryError();
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(34)]
        string getMissingMessages();
        
        /// <summary>
        /// The chip type crosses as the enum's underlying integer, so a value from the server with
        /// no named member still arrives as that number cast to TOIChipType.
        /// </summary>
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIChipType")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(35)]
        TOIChipType getChipType();

        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(36)]
        string getErrorDescription();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(37)]
        int getAmplifierNr();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(38)]
        System.DateTime getSubjectEventAddTime();

        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventType")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(39)]
        TOIDiagEventType getSubjectEventType();

        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(40)]
        IEventOriginator_V0220 getSubjectEventOriginator();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(41)]
        int getNrWls2Slaves();

        /// <summary>
        /// idx is passed by value as a 32-bit integer and is not range-checked here. Handling of an
        /// out-of-range index is left to the server, and a failing HRESULT from it is thrown as an
        /// exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(42)]
        int getWls2SlaveAddress([In()] int idx);

        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(43)]
        string getWls2SlaveName([In()] int idx);

        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(44)]
        string getCurrentHWVersion();

        /// <summary>
        /// DispIds 1 to 45 run in declaration order, and IDiagEvent_V0230 continues the numbering
        /// from 46.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(45)]
        string getMinimalHWVersion();
    }
}
