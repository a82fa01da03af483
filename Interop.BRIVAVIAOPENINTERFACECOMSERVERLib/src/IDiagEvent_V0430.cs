#pragma warning disable 108
#pragma warning disable 114

namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The Guid is the interface ID the runtime passes to QueryInterface when an object is cast to
    /// this type, so it must match the server's. FDual | FDispatchable marks a dual interface, and
    /// with no InterfaceType attribute the default is also dual. The first declared member
    /// therefore takes vtable slot 7, after the three IUnknown and four IDispatch methods. Only
    /// members declared in this body make up its vtable. Members of IDiagEvent_V0410 are not merged
    /// in, which is why the DispIds here start again at 1.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((System.Runtime.InteropServices.TypeLibTypeFlags)((System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable))))]
    [System.Runtime.InteropServices.GuidAttribute("8D9F7DF4-F106-4DDD-90AC-78660F83AEBF")]
    public interface IDiagEvent_V0430 : IDiagEvent_V0410
    {
        /// <summary>
        /// PreserveSig is absent, so the marshaler checks the HRESULT: a failure code is thrown as
        /// an exception, and the C# return value is the COM out-retval parameter. The enum arrives
        /// as its underlying integer. ComAliasName only records the type-library alias, so a value
        /// with no named member still comes through as a cast number. Slots follow DispIds one to
        /// one: DispId 1 sits at vtable slot 7, DispId 2 at slot 8, and DispId 66 at slot 72.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventType")]
        BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventType getEventType();
        
        /// <summary>
        /// Uses the same enum marshaling as getEventType. Group and type are separate getters, and
        /// each costs its own COM call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventGroup")]
        BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventGroup getEventGroup();
        
        /// <summary>
        /// A plain 32-bit int with no marshaling conversion. The declaration does not make it
        /// unique, so treat it as an opaque number from the server.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int getEventId();
        
        /// <summary>
        /// A DateTime with no MarshalAs is marshaled from an OLE Automation DATE, a double that
        /// counts days. Precision below a millisecond is lost, and the result has
        /// DateTimeKind.Unspecified, so any time-zone meaning comes from the server.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.DateTime getEventAddTime();
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventState")]
        BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventState getEventState();
        
        /// <summary>
        /// Marshaled as a DATE, like getEventAddTime. Each of the four timestamps (add,
        /// acknowledge, resolve, reset) pairs by name with one of the originator getters at DispIds
        /// 9 to 12.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.DateTime getEventAckTime();
        
        /// <summary>
        /// Marshaled as a DATE into a DateTime of unspecified kind, like the other event
        /// timestamps.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.DateTime getEventResolveTime();
        
        /// <summary>
        /// Marshaled the same way as the other event timestamps.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.DateTime getEventResetTime();
        
        /// <summary>
        /// MarshalAs Interface wraps the returned COM pointer in a runtime callable wrapper typed
        /// as IEventOriginator_V0220, and a null pointer comes back as null. To reach V0230
        /// members, cast the result. The cast makes the runtime QueryInterface for the V0230 Guid
        /// and throws InvalidCastException if the object does not support it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        BRIVAVIAOPENINTERFACECOMSERVERLib.IEventOriginator_V0220 getAddEventOriginator();
        
        /// <summary>
        /// Marshaled like getAddEventOriginator: a typed wrapper, or null for a null pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        BRIVAVIAOPENINTERFACECOMSERVERLib.IEventOriginator_V0220 getAcknowledgeEventOriginator();
        
        /// <summary>
        /// Marshaled like getAddEventOriginator, typed as the V0220 originator interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        BRIVAVIAOPENINTERFACECOMSERVERLib.IEventOriginator_V0220 getResolveEventOriginator();
        
        /// <summary>
        /// Marshaled like getAddEventOriginator. DispIds 46 to 49 further down return these four
        /// originators again as bare IDispatch objects.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        BRIVAVIAOPENINTERFACECOMSERVERLib.IEventOriginator_V0220 getResetEventOriginator();
        
        /// <summary>
        /// BStr marshaling copies the server's BSTR into a managed string and frees the BSTR
        /// afterwards. A null BSTR yields null, so callers should check before using the string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getSviName();
        
        /// <summary>
        /// A bare int whose only link to getSviName is its name. Nothing in the declaration ties
        /// the two together.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int getSviId();
        
        /// <summary>
        /// Returned as a BSTR, converted and freed by the marshaler as in getSviName.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getSpareBoosterName();
        
        /// <summary>
        /// A signed 32-bit int. A serial number above int.MaxValue could not be represented without
        /// wrapping, and the server alone decides what it sends.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int getSpareBoosterSerialNr();
        
        /// <summary>
        /// The names arrive as one string, not as a collection. Any separator between names is set
        /// by the server, and the caller has to split the string itself.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getRemovedResourceNames();
        
        /// <summary>
        /// A single BSTR, the same shape as getRemovedResourceNames.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getAddedResourceNames();
        
        /// <summary>
        /// Returned as a BSTR that is copied into a managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getCallAudioInputName();
        
        /// <summary>
        /// Several names packed into one string, like the resource-name getters. Splitting is up to
        /// the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getCallOutputsNames();
        
        /// <summary>
        /// Returned as a single BSTR, the same shape as getCallOutputsNames.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getCallStartChimesNames();
        
        /// <summary>
        /// Returned as a single BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getCallEndChimesNames();
        
        /// <summary>
        /// Returned as a single BSTR, the last of the call-name getters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getCallMessagesNames();
        
        /// <summary>
        /// A bool with no MarshalAs in a COM interface method is marshaled as VARIANT_BOOL. The
        /// server's 0 becomes false and its -1 becomes true.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool isCallLiveSpeech();
        
        /// <summary>
        /// A raw int with no range enforced by the declaration, so zero or negative values pass
        /// through unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int getCallMessageRepeatCount();
        
        /// <summary>
        /// A raw int. Whether a higher or lower number ranks first is not defined by this
        /// interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int getCallPriority();
        
        /// <summary>
        /// Two independent int getters report configured and detected counts. Each is a separate
        /// COM call, and any comparison between them is the caller's job.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int getNrConfiguredCstExtensions();
        
        /// <summary>
        /// Read the same way as getNrConfiguredCstExtensions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int getNrDetectedCstExtensions();
        
        /// <summary>
        /// A raw int error code. getErrorDescription at DispId 36 gives a text form, but the two
        /// are separate calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int getErrorCode();
        
        /// <summary>
        /// Expected and loaded versions come back as two BSTRs. Comparing them is left to the
        /// caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getExpectedConfigVersion();
        
        /// <summary>
        /// Returned as a BSTR, the same shape as getExpectedConfigVersion.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getLoadedConfigVersion();
        
        /// <summary>
        /// Marshaled from VARIANT_BOOL, like isCallLiveSpeech.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool isEepromMemoryError();
        
        /// <summary>
        /// Marshaled from VARIANT_BOOL. It is independent of isEepromMemoryError, so both can be
        /// true at once.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool isFlashMemoryError();
        
        /// <summary>
        /// A single BSTR, which can be null when the server returns a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getMissingMessages();
        
        /// <summary>
        /// Enum returned as its underlying integer, with the same rules as getEventType.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIChipType")]
        BRIVAVIAOPENINTERFACECOMSERVERLib.TOIChipType getChipType();
        
        /// <summary>
        /// Returned as a BSTR that is converted and freed by the marshaler.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getErrorDescription();
        
        /// <summary>
        /// A raw int with no range enforced by the declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int getAmplifierNr();
        
        /// <summary>
        /// The subject getters (DispIds 38 to 40) mirror the event's own add time, type and
        /// originator, with the same DATE, enum and interface marshaling.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.DateTime getSubjectEventAddTime();
        
        /// <summary>
        /// Enum returned as its underlying integer, the same type that getEventType returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventType")]
        BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventType getSubjectEventType();
        
        /// <summary>
        /// A typed originator wrapper, or null for a null pointer, marshaled as in
        /// getAddEventOriginator.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        BRIVAVIAOPENINTERFACECOMSERVERLib.IEventOriginator_V0220 getSubjectEventOriginator();
        
        /// <summary>
        /// Returns a count as an int. DispIds 42 and 43 are the only members in this interface that
        /// take an argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int getNrWls2Slaves();
        
        /// <summary>
        /// idx is marshaled in only, by value. PreserveSig is absent, so an idx the server rejects
        /// with a failure HRESULT is thrown as an exception and is not returned as a value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int getWls2SlaveAddress([System.Runtime.InteropServices.InAttribute()] int idx);
        
        /// <summary>
        /// Takes the same idx as getWls2SlaveAddress, and a rejected index fails the same way. The
        /// name comes back as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getWls2SlaveName([System.Runtime.InteropServices.InAttribute()] int idx);
        
        /// <summary>
        /// Versions come back as strings. Ordinal comparison does not order multi-digit parts by
        /// number: "10" sorts before "9".
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getCurrentHWVersion();
        
        /// <summary>
        /// Returned as a BSTR, the same shape as getCurrentHWVersion.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getMinimalHWVersion();
        
        /// <summary>
        /// IDispatch marshaling returns the originator as a bare object. It can be late-bound
        /// through dynamic or InvokeMember by DispId, or cast to an originator interface, which
        /// triggers QueryInterface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object getAddEventOriginatorObject();
        
        /// <summary>
        /// Same shape as getAddEventOriginatorObject: a bare IDispatch object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object getAcknowledgeEventOriginatorObject();
        
        /// <summary>
        /// Returns a bare IDispatch object for late binding or casting.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object getResolveEventOriginatorObject();
        
        /// <summary>
        /// Returns a bare IDispatch object. Casting it to IEventOriginator_V0230 queries the object
        /// for that interface's Guid.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object getResetEventOriginatorObject();
        
        /// <summary>
        /// Takes DispId 50 and vtable slot 56, between getResetEventOriginatorObject and
        /// getCurrentFwVersion. Deleting this declaration would move every later member one slot
        /// lower, and their calls would reach the wrong server methods.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void dummy_V0300();
        
        /// <summary>
        /// Returned as a string, with the same caveat as getCurrentHWVersion: ordinal comparison
        /// does not order version numbers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getCurrentFwVersion();
        
        /// <summary>
        /// Returned as a BSTR, the same shape as getCurrentFwVersion.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getRequiredFwVersion();
        
        /// <summary>
        /// Returned as a BSTR, which can be null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getCallMacroName();
        
        /// <summary>
        /// A raw int. getOriginalCallId at DispId 58 returns a second id of the same type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int getCallId();
        
        /// <summary>
        /// Enum returned as its underlying integer, with the same rules as getEventType.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallState")]
        BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallState getCallStateCompleted();
        
        /// <summary>
        /// Marshaled from VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool isCallAborted();
        
        /// <summary>
        /// Enum returned as its underlying integer. Unnamed values still arrive as cast numbers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallEndReason")]
        BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallEndReason getCallEndReason();
        
        /// <summary>
        /// A raw int, separate from getCallId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int getOriginalCallId();
        
        /// <summary>
        /// Enum returned as its underlying integer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallOutputHandling")]
        BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallOutputHandling getCallOutputHandling();
        
        /// <summary>
        /// Enum returned as its underlying integer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallTiming")]
        BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallTiming getCallTiming();
        
        /// <summary>
        /// One string holding the names, like the other resource-name getters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getUnreachedResourceNames();
        
        /// <summary>
        /// Holds DispId 62 and vtable slot 68. With the next two members, it keeps getZoneNames at
        /// slot 71.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void dummy_V0330();
        
        /// <summary>
        /// Holds DispId 63 and slot 69. It is needed for the same slot-keeping reason as
        /// dummy_V0330.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void dummy_V0340();
        
        /// <summary>
        /// Holds DispId 64 and slot 70.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void dummy_V0360();
        
        /// <summary>
        /// Returned as a single BSTR. Splitting it is up to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getZoneNames();
        
        /// <summary>
        /// The last member, at DispId 66 and vtable slot 72. Declarations appended after it keep
        /// every existing slot, while any inserted earlier would shift the rest.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(66)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void dummy_V0430();
    }
    
    /// <summary>
    /// The root originator interface, with no base beyond IDispatch. Its eleven members take vtable
    /// slots 7 to 17. Its Guid differs from V0230's, so a cast to this type queries the object for
    /// this interface ID.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((System.Runtime.InteropServices.TypeLibTypeFlags)((System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable))))]
    [System.Runtime.InteropServices.GuidAttribute("2061738E-DDEA-432C-A212-4BC876A7B4CF")]
    public interface IEventOriginator_V0220
    {
        /// <summary>
        /// Enum returned as its underlying integer, with ComAliasName recording only the alias.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIEventOriginatorType")]
        BRIVAVIAOPENINTERFACECOMSERVERLib.TOIEventOriginatorType getOriginatorType();
        
        /// <summary>
        /// Returned as a BSTR, which can be null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getUnitName();
        
        /// <summary>
        /// A signed 32-bit int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int getUnitSerialNr();
        
        /// <summary>
        /// Enum returned as its underlying integer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIUnitType")]
        BRIVAVIAOPENINTERFACECOMSERVERLib.TOIUnitType getUnitType();
        
        /// <summary>
        /// Returned as a BSTR that is converted and freed by the marshaler.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getTcpIpDeviceName();
        
        /// <summary>
        /// Returned as a signed 32-bit int. Unpacking it into an address, including its byte order,
        /// is left to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int getIpAddress();
        
        /// <summary>
        /// A raw int with no range enforced by the declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int getPortNumber();
        
        /// <summary>
        /// Returned as a BSTR, which can be null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getUserName();
        
        /// <summary>
        /// Returned as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getInputContactName();
        
        /// <summary>
        /// Returned as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getAudioOutputName();
        
        /// <summary>
        /// The last V0220 member, at vtable slot 17.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getAudioInputName();
    }
    
    /// <summary>
    /// Repeats all eleven V0220 members with the same DispIds and order, then adds dummy_V0230. A
    /// derived ComImport interface builds its vtable only from its own declarations. Calls through
    /// a V0230 reference use these redeclared slots 7 to 17, so their order must match V0220's
    /// exactly.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((System.Runtime.InteropServices.TypeLibTypeFlags)((System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable))))]
    [System.Runtime.InteropServices.GuidAttribute("47C89F32-0C68-4BD6-BC80-DB7BA6197456")]
    public interface IEventOriginator_V0230 : IEventOriginator_V0220
    {
        /// <summary>
        /// Matches V0220's getOriginatorType in DispId and slot. If the two drifted apart, V0230
        /// callers would reach a different server method than V0220 callers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIEventOriginatorType")]
        BRIVAVIAOPENINTERFACECOMSERVERLib.TOIEventOriginatorType getOriginatorType();
        
        /// <summary>
        /// Matches V0220's DispId 2 at slot 8.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getUnitName();
        
        /// <summary>
        /// Matches V0220's DispId 3 at slot 9.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int getUnitSerialNr();
        
        /// <summary>
        /// Matches V0220's DispId 4 at slot 10.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIUnitType")]
        BRIVAVIAOPENINTERFACECOMSERVERLib.TOIUnitType getUnitType();
        
        /// <summary>
        /// Matches V0220's DispId 5 at slot 11.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getTcpIpDeviceName();
        
        /// <summary>
        /// Matches V0220's DispId 6 at slot 12 and is still returned as a signed int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int getIpAddress();
        
        /// <summary>
        /// Matches V0220's DispId 7 at slot 13.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int getPortNumber();
        
        /// <summary>
        /// Matches V0220's DispId 8 at slot 14.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getUserName();
        
        /// <summary>
        /// Matches V0220's DispId 9 at slot 15.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getInputContactName();
        
        /// <summary>
        /// Matches V0220's DispId 10 at slot 16.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getAudioOutputName();
        
        /// <summary>
        /// Matches V0220's DispId 11 at slot 17, the last repeated member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getAudioInputName();
        
        /// <summary>
        /// The only member V0230 adds, at DispId 12 and vtable slot 18, right after the repeated
        /// V0220 block.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void dummy_V0230();
    }
}
