#pragma warning disable 1591

namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Interface IDiagEvent_V0310
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("5D8BB9CD-CF73-4784-AB5A-8849824225B5")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IDiagEvent_V0310 : IDiagEvent_V0300
    {
        
        /// <summary>
        /// Because the interface is ComImport and has no InterfaceType attribute, the CLR treats it
        /// as dual. Its vtable slots follow IDispatch's in the order the methods are declared here.
        /// Reordering, inserting or deleting a method shifts every later slot, so early-bound calls
        /// would reach the wrong server method. DispIds matter only for late-bound calls.
        /// </summary>
        [DispId(1)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventType")]
        TOIDiagEventType getEventType();
        
        [DispId(2)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventGroup")]
        TOIDiagEventGroup getEventGroup();
        
        [DispId(3)]
        int getEventId();
        
        /// <summary>
        /// The server returns a COM DATE (an OLE Automation double), and the interop layer converts
        /// it to DateTime. The ack, resolve and reset times below work the same way.
        /// </summary>
        [DispId(4)]
        System.DateTime getEventAddTime();
        
        [DispId(5)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventState")]
        TOIDiagEventState getEventState();
        
        [DispId(6)]
        System.DateTime getEventAckTime();
        
        [DispId(7)]
        System.DateTime getEventResolveTime();
        
        [DispId(8)]
        System.DateTime getEventResetTime();
        
        /// <summary>
        /// With UnmanagedType.Interface, the returned COM pointer is wrapped in a runtime callable
        /// wrapper typed as IEventOriginator_V0220. A null pointer from the server arrives as null.
        /// Getting the RCW queries the server object for that interface's IID.
        /// </summary>
        [DispId(9)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IEventOriginator_V0220 getAddEventOriginator();
        
        [DispId(10)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IEventOriginator_V0220 getAcknowledgeEventOriginator();
        
        [DispId(11)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IEventOriginator_V0220 getResolveEventOriginator();
        
        [DispId(12)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IEventOriginator_V0220 getResetEventOriginator();
        
        /// <summary>
        /// BStr marshalling copies the server's BSTR into a managed string and frees the BSTR, so
        /// the caller owns nothing unmanaged afterwards. A null BSTR comes back as null rather than
        /// as an empty string.
        /// </summary>
        [DispId(13)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getSviName();
        
        [DispId(14)]
        int getSviId();
        
        [DispId(15)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getSpareBoosterName();
        
        [DispId(16)]
        int getSpareBoosterSerialNr();
        
        [DispId(17)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getRemovedResourceNames();
        
        [DispId(18)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getAddedResourceNames();
        
        [DispId(19)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getCallAudioInputName();
        
        [DispId(20)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getCallOutputsNames();
        
        [DispId(21)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getCallStartChimesNames();
        
        [DispId(22)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getCallEndChimesNames();
        
        [DispId(23)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getCallMessagesNames();
        
        /// <summary>
        /// VARIANT_BOOL uses -1 for true and 0 for false. The marshaller maps 0 to false and any
        /// non-zero value to true, for example -1 becomes true.
        /// </summary>
        [DispId(24)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        bool isCallLiveSpeech();
        
        [DispId(25)]
        int getCallMessageRepeatCount();
        
        [DispId(26)]
        int getCallPriority();
        
        [DispId(27)]
        int getNrConfiguredCstExtensions();
        
        [DispId(28)]
        int getNrDetectedCstExtensions();
        
        [DispId(29)]
        int getErrorCode();
        
        [DispId(30)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getExpectedConfigVersion();
        
        [DispId(31)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getLoadedConfigVersion();
        
        [DispId(32)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        bool isEepromMemoryError();
        
        [DispId(33)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        bool isFlashMemoryError();
        
        [DispId(34)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getMissingMessages();
        
        [DispId(35)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIChipType")]
        TOIChipType getChipType();
        
        [DispId(36)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getErrorDescription();
        
        [DispId(37)]
        int getAmplifierNr();
        
        [DispId(38)]
        System.DateTime getSubjectEventAddTime();
        
        [DispId(39)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventType")]
        TOIDiagEventType getSubjectEventType();
        
        [DispId(40)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IEventOriginator_V0220 getSubjectEventOriginator();
        
        /// <summary>
        /// This call returns a count as a plain int. Nothing in the declaration links it to the idx
        /// parameter of the next two methods, so any range check on idx is done by the server.
        /// </summary>
        [DispId(41)]
        int getNrWls2Slaves();
        
        /// <summary>
        /// idx is an int passed by value, so the In attribute only restates the default. An index
        /// the server rejects comes back as a failing HRESULT, which the runtime raises as an
        /// exception such as COMException.
        /// </summary>
        [DispId(42)]
        int getWls2SlaveAddress([System.Runtime.InteropServices.InAttribute()] int idx);
        
        [DispId(43)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getWls2SlaveName([System.Runtime.InteropServices.InAttribute()] int idx);
        
        [DispId(44)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getCurrentHWVersion();
        
        [DispId(45)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getMinimalHWVersion();
        
        /// <summary>
        /// These four methods return the same kinds of originators as DispIds 9 to 12, but as raw
        /// IDispatch objects. Callers can invoke them late-bound, through dynamic or reflection,
        /// without casting to IEventOriginator_V0220.
        /// </summary>
        [DispId(46)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object getAddEventOriginatorObject();
        
        [DispId(47)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object getAcknowledgeEventOriginatorObject();
        
        [DispId(48)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object getResolveEventOriginatorObject();
        
        [DispId(49)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object getResetEventOriginatorObject();
        
        /// <summary>
        /// Although it takes no arguments and returns nothing, this method still occupies vtable
        /// slot and DispId 50. Deleting it would shift every method after it to the wrong slot.
        /// </summary>
        [DispId(50)]
        void dummy_V0300();
        
        [DispId(51)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getCurrentFwVersion();
        
        [DispId(52)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getRequiredFwVersion();
        
        [DispId(53)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getCallMacroName();
        
        [DispId(54)]
        int getCallId();
        
        /// <summary>
        /// ComAliasName only records the type-library alias name and does not change marshalling.
        /// The enum travels as a 32-bit integer, and values the managed enum does not define pass
        /// through unchanged.
        /// </summary>
        [DispId(55)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallState")]
        TOICallState getCallStateCompleted();
        
        [DispId(56)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        bool isCallAborted();
        
        [DispId(57)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallEndReason")]
        TOICallEndReason getCallEndReason();
        
        [DispId(58)]
        int getOriginalCallId();
        
        [DispId(59)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallOutputHandling")]
        TOICallOutputHandling getCallOutputHandling();
        
        [DispId(60)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallTiming")]
        TOICallTiming getCallTiming();
        
        /// <summary>
        /// As the last declared method, this one takes the final vtable slot. New server methods
        /// can be appended after it without disturbing earlier slots, provided the server's own
        /// ordering matches.
        /// </summary>
        [DispId(61)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getUnreachedResourceNames();
    }
}
#pragma warning restore 1591
