/*
 * Declares the managed shape of a dual COM interface implemented by an external server, so .NET
 * code can read values from one server object through a runtime callable wrapper. A caller gets an
 * object from the server and casts it to this interface. The runtime then forwards each call
 * either through the vtable, in declaration order, or through IDispatch using the DispId on each
 * member. Of the 64 members, 58 are getters with no arguments, two take an index, and four take
 * and return nothing. No state is kept on the managed side, so every call reaches the server and
 * returns what it reports at that moment.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// The type-library flags mark the interface as dual, and with no InterfaceType attribute the
    /// runtime also binds a ComImport interface as dual. So the order of the declarations below
    /// must match the slot order of the server's vtable; moving or removing one member shifts every
    /// later early-bound call onto the wrong server method. The Guid is the IID the runtime
    /// requests through QueryInterface when a wrapper is cast to this type. If the server does not
    /// answer that IID, the cast throws InvalidCastException.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("A2890AE8-5F67-4120-A81F-3E536DA1173E")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IDiagEvent_V0360 : BRIVAVIAOPENINTERFACECOMSERVERLib.IDiagEvent_V0340 {
        /// <summary>
        /// No member uses PreserveSig, so the declared return is the server's out-retval result and
        /// a failing HRESULT is thrown as an exception rather than returned. ComAliasName only
        /// records the type-library alias. The enum travels as its underlying integer and is not
        /// checked against the named members, so a value with no name can still arrive.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventType")]
        BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventType getEventType();
        
        /// <summary>
        /// Same enum marshaling as DispId 1, so a switch over this result needs a default branch
        /// for unnamed values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventGroup")]
        BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventGroup getEventGroup();
        
        /// <summary>
        /// A 32-bit value copied out as is; the runtime applies no conversion or range check.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int getEventId();
        
        /// <summary>
        /// System.DateTime results are converted from the OLE Automation DATE, a double counting
        /// days and fractions of a day from a fixed epoch. The resulting Kind is Unspecified, and
        /// any time zone is whatever the server used.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.DateTime getEventAddTime();
        
        /// <summary>
        /// Enum handled as at DispId 1: the value is passed through unvalidated.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventState")]
        BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventState getEventState();
        
        /// <summary>
        /// Converted the same way as DispId 4. A DATE of 0 becomes the OLE Automation epoch, not
        /// DateTime.MinValue, so a zero from the server does not look like an unset DateTime.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.DateTime getEventAckTime();
        
        /// <summary>
        /// Same DATE conversion and the same zero behavior as DispId 6.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.DateTime getEventResolveTime();
        
        /// <summary>
        /// Same DATE conversion and the same zero behavior as DispIds 6 and 7.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.DateTime getEventResetTime();
        
        /// <summary>
        /// MarshalAs Interface hands back the server's interface pointer wrapped as
        /// IEventOriginator_V0220, obtained by QueryInterface for that type's IID. A null pointer
        /// from the server arrives as null, so check before dereferencing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        BRIVAVIAOPENINTERFACECOMSERVERLib.IEventOriginator_V0220 getAddEventOriginator();
        
        /// <summary>
        /// Same typed-interface marshaling as DispId 9, including null when the server returns no
        /// pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        BRIVAVIAOPENINTERFACECOMSERVERLib.IEventOriginator_V0220 getAcknowledgeEventOriginator();
        
        /// <summary>
        /// Typed like DispIds 9 and 10, with the same null case.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        BRIVAVIAOPENINTERFACECOMSERVERLib.IEventOriginator_V0220 getResolveEventOriginator();
        
        /// <summary>
        /// Last of the four typed getters here; DispIds 46 to 49 below have parallel names but
        /// return untyped IDispatch objects instead of this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        BRIVAVIAOPENINTERFACECOMSERVERLib.IEventOriginator_V0220 getResetEventOriginator();
        
        /// <summary>
        /// The returned BSTR is copied into a managed string and the runtime frees the native
        /// buffer, so the caller has nothing to release. A null BSTR arrives as a null string, so
        /// test for null as well as empty.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getSviName();
        
        /// <summary>
        /// Plain 32-bit result; nothing in this interface ties it to the string from DispId 13.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int getSviId();
        
        /// <summary>
        /// BSTR result, copied and freed as described at DispId 13; may be null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getSpareBoosterName();
        
        /// <summary>
        /// Signed 32-bit result; negative values pass through unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int getSpareBoosterSerialNr();
        
        /// <summary>
        /// The names arrive as a single string; any separator between them is chosen by the server,
        /// and nothing here splits it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getRemovedResourceNames();
        
        /// <summary>
        /// Same single-string form as DispId 17; splitting is left to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getAddedResourceNames();
        
        /// <summary>
        /// BSTR result, possibly null, copied into managed memory as at DispId 13.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getCallAudioInputName();
        
        /// <summary>
        /// Several names in one server-formatted string, like DispId 17.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getCallOutputsNames();
        
        /// <summary>
        /// Same single-string form as DispId 20.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getCallStartChimesNames();
        
        /// <summary>
        /// Same single-string form as DispId 20.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getCallEndChimesNames();
        
        /// <summary>
        /// Same single-string form as DispId 20; may be null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getCallMessagesNames();
        
        /// <summary>
        /// bool results use COM interop's default VARIANT_BOOL marshaling: zero becomes false and
        /// any nonzero value becomes true.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool isCallLiveSpeech();
        
        /// <summary>
        /// Signed 32-bit count; this interface places no lower or upper bound on it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int getCallMessageRepeatCount();
        
        /// <summary>
        /// Signed 32-bit value; what its ordering means is decided by the server, not here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int getCallPriority();
        
        /// <summary>
        /// Read independently of DispId 28, and nothing here requires the two counts to match.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int getNrConfiguredCstExtensions();
        
        /// <summary>
        /// Read in a second call, so paired with DispId 27 the two numbers may come from different
        /// moments if the server changes in between.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int getNrDetectedCstExtensions();
        
        /// <summary>
        /// Raw 32-bit code; DispId 36 returns text separately, and no mapping between the two
        /// exists on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int getErrorCode();
        
        /// <summary>
        /// Version text as the server formats it; any comparison with DispId 31 is up to the
        /// caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getExpectedConfigVersion();
        
        /// <summary>
        /// Returned as text, so ordering versions needs parsing; plain string order is not numeric
        /// order, for example "10" sorts before "9".
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getLoadedConfigVersion();
        
        /// <summary>
        /// VARIANT_BOOL result, converted as at DispId 24.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool isEepromMemoryError();
        
        /// <summary>
        /// Read in a separate call from DispId 32, so the two flags are not one snapshot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool isFlashMemoryError();
        
        /// <summary>
        /// Single string, possibly null or empty, copied as at DispId 13.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getMissingMessages();
        
        /// <summary>
        /// Enum marshaled as its underlying integer and unchecked against the named members, as at
        /// DispId 1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIChipType")]
        BRIVAVIAOPENINTERFACECOMSERVERLib.TOIChipType getChipType();
        
        /// <summary>
        /// Text read in its own call, separate from the code at DispId 29.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getErrorDescription();
        
        /// <summary>
        /// Signed 32-bit number returned by value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int getAmplifierNr();
        
        /// <summary>
        /// DATE converted as at DispId 4, with Kind Unspecified.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.DateTime getSubjectEventAddTime();
        
        /// <summary>
        /// Enum of the same type as DispId 1, passed through unvalidated.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventType")]
        BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventType getSubjectEventType();
        
        /// <summary>
        /// Typed interface pointer like DispId 9; null when the server returns none.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        BRIVAVIAOPENINTERFACECOMSERVERLib.IEventOriginator_V0220 getSubjectEventOriginator();
        
        /// <summary>
        /// Count returned by value. DispIds 42 and 43 below take an int index, and any bound on
        /// that index is enforced by the server, not here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int getNrWls2Slaves();
        
        /// <summary>
        /// The index is passed by value, and InAttribute adds nothing for an int. If the server
        /// rejects an index with a failing HRESULT, the call throws.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int getWls2SlaveAddress([System.Runtime.InteropServices.InAttribute()] int idx);
        
        /// <summary>
        /// Same index handling as DispId 42; each call crosses to the server, so reading several
        /// names costs one call per index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getWls2SlaveName([System.Runtime.InteropServices.InAttribute()] int idx);
        
        /// <summary>
        /// Version text exactly as the server formats it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getCurrentHWVersion();
        
        /// <summary>
        /// Compared with DispId 44 only as strings unless parsed, and string order is not version
        /// order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getMinimalHWVersion();
        
        /// <summary>
        /// MarshalAs IDispatch returns the server's IDispatch pointer as a plain object. Use it
        /// through late binding such as dynamic, or cast it to an interface the object supports;
        /// the cast triggers a QueryInterface and throws InvalidCastException if refused.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object getAddEventOriginatorObject();
        
        /// <summary>
        /// Same untyped IDispatch result as DispId 46; may be null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object getAcknowledgeEventOriginatorObject();
        
        /// <summary>
        /// Same untyped IDispatch result as DispId 46.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object getResolveEventOriginatorObject();
        
        /// <summary>
        /// Same untyped IDispatch result as DispId 46.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object getResetEventOriginatorObject();
        
        /// <summary>
        /// Takes nothing and returns nothing, yet its declaration holds the vtable slot between
        /// DispIds 49 and 51. Deleting it would shift every early-bound call declared after it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void dummy_V0300();
        
        /// <summary>
        /// BSTR copied as at DispId 13; may be null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getCurrentFwVersion();
        
        /// <summary>
        /// Text like DispId 51; deciding whether one version satisfies the other needs parsing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getRequiredFwVersion();
        
        /// <summary>
        /// BSTR result, may be null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getCallMacroName();
        
        /// <summary>
        /// Signed 32-bit identifier; DispId 58 returns another int of the same width in its own
        /// call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int getCallId();
        
        /// <summary>
        /// Enum passed through as its underlying integer, unchecked.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallState")]
        BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallState getCallStateCompleted();
        
        /// <summary>
        /// VARIANT_BOOL converted to bool, with zero as false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool isCallAborted();
        
        /// <summary>
        /// Enum passed through unchecked, as at DispId 1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallEndReason")]
        BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallEndReason getCallEndReason();
        
        /// <summary>
        /// Signed 32-bit value read separately from DispId 54.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int getOriginalCallId();
        
        /// <summary>
        /// Enum passed through as its underlying integer, unchecked.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallOutputHandling")]
        BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallOutputHandling getCallOutputHandling();
        
        /// <summary>
        /// Enum passed through as its underlying integer, unchecked.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallTiming")]
        BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallTiming getCallTiming();
        
        /// <summary>
        /// Names in one server-formatted string, as at DispId 17.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getUnreachedResourceNames();
        
        /// <summary>
        /// Another slot-holding member like DispId 50; with the two below, it keeps the declared
        /// member count at 64, one per DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void dummy_V0330();
        
        /// <summary>
        /// Holds its slot in order; removing it would misalign DispId 64, the only member declared
        /// after it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void dummy_V0340();
        
        /// <summary>
        /// Final declared slot; nothing follows it, so its removal would shift no other early-bound
        /// call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void dummy_V0360();
    }
}
