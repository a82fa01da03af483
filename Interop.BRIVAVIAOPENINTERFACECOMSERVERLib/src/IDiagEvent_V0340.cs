#pragma warning disable CS1591

namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// This interface additionally provides access to the CST device configuration versioning properties.
    /// </summary>
    // Diag Event V0340 interface IDiagEvent_V0340 (Interface)
    [ComImport()]
    [Guid("A3FACA34-F9DF-415B-8503-0B36FA7145E6")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IDiagEvent_V0340 : IDiagEvent_V0330
    {
        
        /// <summary>
        /// Returns the type of this event.
        /// 
        /// OI COM Server version 1.3 or higher.
        /// </summary>
        [DispId(1)]
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventType")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        TOIDiagEventType getEventType();
        
        /// <summary>
        /// Returns the group of this event.
        /// 
        /// OI COM Server version 1.3 or higher.
        /// </summary>
        [DispId(2)]
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventGroup")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        TOIDiagEventGroup getEventGroup();
        
        /// <summary>
        /// Returns the unique identification number of this event.
        /// 
        /// OI COM Server version 1.3 or higher.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int getEventId();
        
        /// <summary>
        /// Returns the time at which this event had been added to the system.
        /// 
        /// OI COM Server version 1.3 or higher.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        System.DateTime getEventAddTime();
        
        /// <summary>
        /// Returns the current state of this event.
        /// 
        /// OI COM Server version 1.3 or higher.
        /// </summary>
        [DispId(5)]
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventState")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        TOIDiagEventState getEventState();
        
        /// <summary>
        /// Returns the time of the event acknowledgement.
        /// 
        /// OI COM Server version 1.3 or higher.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        System.DateTime getEventAckTime();
        
        /// <summary>
        /// Returns the time of the event resolution.
        /// 
        /// OI COM Server version 1.3 or higher.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        System.DateTime getEventResolveTime();
        
        /// <summary>
        /// Returns the time of the event reset.
        /// 
        /// OI COM Server version 1.3 or higher.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        System.DateTime getEventResetTime();
        
        /// <summary>
        /// Returns the originator of the event add.
        /// 
        /// OI COM Server version 1.3 or higher.
        /// </summary>
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IEventOriginator_V0220 getAddEventOriginator();
        
        /// <summary>
        /// Returns the originator of the event acknowledge.
        /// 
        /// OI COM Server version 1.3 or higher.
        /// </summary>
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IEventOriginator_V0220 getAcknowledgeEventOriginator();
        
        /// <summary>
        /// Returns the originator of the event resolve.
        /// 
        /// OI COM Server version 1.3 or higher.
        /// </summary>
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IEventOriginator_V0220 getResolveEventOriginator();
        
        /// <summary>
        /// Returns the originator of the event reset.
        /// 
        /// OI COM Server version 1.3 or higher.
        /// </summary>
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IEventOriginator_V0220 getResetEventOriginator();
        
        /// <summary>
        /// Returns the name of the event subject, i.e., the name of the Public Safety Device.
        /// 
        /// OI COM Server version 1.3 or higher.
        /// </summary>
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string getSviName();
        
        /// <summary>
        /// Returns the unique net ID of the event subject, i.e., the net ID of the Public Safety Device.
        /// 
        /// OI COM Server version 1.3 or higher.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int getSviId();
        
        /// <summary>
        /// Returns the name of the booster which has been configured as spare.
        /// 
        /// OI COM Server version 1.3 or higher.
        /// </summary>
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string getSpareBoosterName();
        
        /// <summary>
        /// Returns the unique serial number of the booster which has been configured as spare.
        /// 
        /// OI COM Server version 1.3 or higher.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int getSpareBoosterSerialNr();
        
        /// <summary>
        /// Returns the comma separated list of the names of all resources which had been removed from the network.
        /// 
        /// OI COM Server version 1.3 or higher.
        /// </summary>
        [DispId(17)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string getRemovedResourceNames();
        
        /// <summary>
        /// Returns the comma separated list of the names of all resources which had been added to the network.
        /// 
        /// OI COM Server version 1.3 or higher.
        /// </summary>
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string getAddedResourceNames();
        
        /// <summary>
        /// Returns the name of the audio input which is required by the in progress call.
        /// 
        /// OI COM Server version 1.3 or higher.
        /// </summary>
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string getCallAudioInputName();
        
        /// <summary>
        /// Returns the comma separated list of the names of the outputs which has been used for the in progress call.
        /// 
        /// OI COM Server version 1.3 or higher.
        /// </summary>
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string getCallOutputsNames();
        
        /// <summary>
        /// Returns the comma separated list of the names of all start chimes which have been configured for the in progress call.
        /// 
        /// OI COM Server version 1.3 or higher.
        /// </summary>
        [DispId(21)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string getCallStartChimesNames();
        
        /// <summary>
        /// Returns the comma separated list of the names of all end chimes which have been configured for the in progress call.
        /// 
        /// OI COM Server version 1.3 or higher.
        /// </summary>
        [DispId(22)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string getCallEndChimesNames();
        
        /// <summary>
        /// Returns the comma separated list of the names of all configured messages of the in progress call.
        /// 
        /// OI COM Server version 1.3 or higher.
        /// </summary>
        [DispId(23)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string getCallMessagesNames();
        
        /// <summary>
        /// Returns whether the in progress call is a live speech call.
        /// 
        /// OI COM Server version 1.3 or higher.
        /// </summary>
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool isCallLiveSpeech();
        
        /// <summary>
        /// Returns the message repeat count which has been configured for the in progress call.
        /// 
        /// OI COM Server version 1.3 or higher.
        /// </summary>
        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int getCallMessageRepeatCount();
        
        /// <summary>
        /// Returns the in progress calls priority.
        /// 
        /// OI COM Server version 1.0.3.0 or higher.
        /// </summary>
        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int getCallPriority();
        
        /// <summary>
        /// Returns number of configured Chip Self Test extension devices.
        /// 
        /// OI COM Server version 1.3 or higher.
        /// </summary>
        [DispId(27)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int getNrConfiguredCstExtensions();
        
        /// <summary>
        /// Returns number of detected Chip Self Test extension devices.
        /// 
        /// OI COM Server version 1.3 or higher.
        /// </summary>
        [DispId(28)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int getNrDetectedCstExtensions();
        
        /// <summary>
        /// Returns the error code.
        /// 
        /// OI COM Server version 1.3 or higher.
        /// </summary>
        [DispId(29)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int getErrorCode();
        
        /// <summary>
        /// Returns the expected config version of the CST device configuration.
        /// 
        /// OI COM Server version 1.3 or higher.
        /// </summary>
        [DispId(30)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string getExpectedConfigVersion();
        
        /// <summary>
        /// Returns the config version of the CST device configuration which is actually loaded in the Public Address System.
        /// 
        /// OI COM Server version 1.3 or higher.
        /// </summary>
        [DispId(31)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string getLoadedConfigVersion();
        
        /// <summary>
        /// Returns whether the EEPROM memory error of the CST hardware occurred.
        /// 
        /// OI COM Server version 1.3 or higher.
        /// </summary>
        [DispId(32)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool isEepromMemoryError();
        
        /// <summary>
        /// Returns whether the Flash memory error of the CST hardware occurred.
        /// 
        /// OI COM Server version 1.3 or higher.
        /// </summary>
        [DispId(33)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool isFlashMemoryError();
        
        /// <summary>
        /// Returns a comma seperated list of missing messages.
        /// 
        /// OI COM Server version 1.3 or higher.
        /// </summary>
        [DispId(34)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string getMissingMessages();
        
        /// <summary>
        /// Returns the CST chip type.
        /// 
        /// OI COM Server version 1.3 or higher.
        /// </summary>
        [DispId(35)]
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIChipType")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        TOIChipType getChipType();
        
        /// <summary>
        /// Returns the error description.
        /// 
        /// OI COM Server version 1.3 or higher.
        /// </summary>
        [DispId(36)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string getErrorDescription();
        
        /// <summary>
        /// Returns the amplifier number.
        /// 
        /// OI COM Server version 1.3 or higher.
        /// </summary>
        [DispId(37)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int getAmplifierNr();
        
        /// <summary>
        /// Returns the time of the subject diag event add.
        /// 
        /// OI COM Server version 1.3 or higher.
        /// </summary>
        [DispId(38)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        System.DateTime getSubjectEventAddTime();
        
        /// <summary>
        /// Returns the type (in case of add event) of the subject diag event.
        /// 
        /// OI COM Server version 1.3 or higher.
        /// </summary>
        [DispId(39)]
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventType")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        TOIDiagEventType getSubjectEventType();
        
        /// <summary>
        /// Returns the originator (in case of add event) of the subject diag event.
        /// 
        /// OI COM Server version 1.3 or higher.
        /// </summary>
        [DispId(40)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IEventOriginator_V0220 getSubjectEventOriginator();
        
        /// <summary>
        /// Returns the number of detected WLS2 slaves.
        /// 
        /// OI COM Server version 1.3 or higher.
        /// </summary>
        [DispId(41)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int getNrWls2Slaves();
        
        /// <summary>
        /// Returns the address of the WLS2 slave with the given index.
        /// 
        /// OI COM Server version 1.3 or higher.
        /// </summary>
        [DispId(42)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int getWls2SlaveAddress([System.Runtime.InteropServices.InAttribute()] int idx);
        
        /// <summary>
        /// Returns the name of the WLS2 slave with the given index.
        /// 
        /// OI COM Server version 1.3 or higher.
        /// </summary>
        [DispId(43)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string getWls2SlaveName([System.Runtime.InteropServices.InAttribute()] int idx);
        
        /// <summary>
        /// Returns the current hardware version of the Public Address System.
        /// 
        /// OI COM Server version 1.0.1.0 or higher.
        /// </summary>
        [DispId(44)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string getCurrentHWVersion();
        
        /// <summary>
        /// Returns the minimal hardware version of the Public Address System.
        /// 
        /// OI COM Server version 1.0.1.0 or higher.
        /// </summary>
        [DispId(45)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string getMinimalHWVersion();
        
        /// <summary>
        /// Returns the originator of the event add. The returned object is a TOIEventOriginator object.
        /// 
        /// OI COM Server version 1.1.9.0 or higher.
        /// </summary>
        [DispId(46)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object getAddEventOriginatorObject();
        
        /// <summary>
        /// Returns the originator of the event acknowledge. The returned object is a TOIEventOriginator object.
        /// 
        /// OI COM Server version 1.1.9.0 or higher.
        /// </summary>
        [DispId(47)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object getAcknowledgeEventOriginatorObject();
        
        /// <summary>
        /// Returns the originator of the event resolve. The returned object is a TOIEventOriginator object.
        /// 
        /// OI COM Server version 1.1.9.0 or higher.
        /// </summary>
        [DispId(48)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object getResolveEventOriginatorObject();
        
        /// <summary>
        /// Returns the originator of the event reset. The returned object is a TOIEventOriginator object.
        /// 
        /// OI COM Server version 1.1.9.0 or higher.
        /// </summary>
        [DispId(49)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object getResetEventOriginatorObject();
        
        /// <summary>
        /// Dummy method.
        /// 
        /// OI COM Server version 1.0.3.8 or higher.
        /// </summary>
        [DispId(50)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void dummy_V0300();
        
        /// <summary>
        /// Returns the current firmware version of the Public Address System.
        /// 
        /// OI COM Server version 1.0.4.0 or higher.
        /// </summary>
        [DispId(51)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string getCurrentFwVersion();
        
        /// <summary>
        /// Returns the required firmware version of the Public Address System.
        /// 
        /// OI COM Server version 1.0.4.0 or higher.
        /// </summary>
        [DispId(52)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string getRequiredFwVersion();
        
        /// <summary>
        /// Returns the name of the in progress call.
        /// 
        /// OI COM Server version 1.3 or higher.
        /// </summary>
        [DispId(53)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string getCallMacroName();
        
        /// <summary>
        /// Returns the ID of the in progress call.
        /// 
        /// OI COM Server version 1.3 or higher.
        /// </summary>
        [DispId(54)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int getCallId();
        
        /// <summary>
        /// Returns the completed call state.
        /// 
        /// OI COM Server version 1.3 or higher.
        /// </summary>
        [DispId(55)]
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallState")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        TOICallState getCallStateCompleted();
        
        /// <summary>
        /// Returns whether the in progress call had been aborted.
        /// 
        /// OI COM Server version 1.3 or higher.
        /// </summary>
        [DispId(56)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool isCallAborted();
        
        /// <summary>
        /// Returns the in progress call end reason.
        /// 
        /// OI COM Server version 1.3 or higher.
        /// </summary>
        [DispId(57)]
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallEndReason")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        TOICallEndReason getCallEndReason();
        
        /// <summary>
        /// Returns the ID of the original call for an in progress protected call. For a non-protected call - which is the default situation - zero will be returned.
        /// 
        /// OI COM Server version 1.3 or higher.
        /// </summary>
        [DispId(58)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int getOriginalCallId();
        
        /// <summary>
        /// Returns the output handling of the in progress call.
        /// 
        /// OI COM Server version 1.3 or higher.
        /// </summary>
        [DispId(59)]
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallOutputHandling")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        TOICallOutputHandling getCallOutputHandling();
        
        /// <summary>
        /// Returns the timing of the in progress call.
        /// 
        /// OI COM Server version 1.3 or higher.
        /// </summary>
        [DispId(60)]
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallTiming")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        TOICallTiming getCallTiming();
        
        /// <summary>
        /// Returns a comma separeted list of reaquired but unreached resources.
        /// 
        /// OI COM Server version 1.3 or higher.
        /// </summary>
        [DispId(61)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string getUnreachedResourceNames();
        
        /// <summary>
        /// Dummy method.
        /// 
        /// OI COM Server version 1.3.3 or higher.
        /// </summary>
        [DispId(62)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void dummy_V0330();
        
        /// <summary>
        /// Dummy method.
        /// 
        /// OI COM Server version 1.3.5 or higher.
        /// </summary>
        [DispId(63)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void dummy_V0340();
    }
}
