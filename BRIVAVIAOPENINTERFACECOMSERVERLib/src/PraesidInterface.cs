/*
 * Declares the managed view of a COM server's dual interfaces, so .NET code can call the server
 * and be called back through COM interop wrappers. IBrivaviaOpenInterface is the command side:
 * session connect and disconnect, call control, fault and evacuation-alarm handling, event
 * subscriptions and clock setting. IBrivaviaOpenInterfaceEvents and its V0210 and V0220 successors
 * describe callbacks, each version repeating every earlier member before adding its own.
 * IEventOriginator_V0220 and V0230 describe an object that exposes unit, network, user and audio
 * details. The delegate types mirror the callback methods one for one, per version. No member has
 * a managed body, so GUIDs, DispIds, declaration order and marshaling attributes must keep
 * matching the server's type library.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib {

    /// <summary>
    /// ComImport marks the interface as defined by COM, so the runtime never builds a managed
    /// implementation for it. Casting a COM object to this type issues QueryInterface with the GUID
    /// below, and an object that does not answer to it makes the cast throw InvalidCastException.
    /// The flags value 4160 is TypeLibTypeFlags.FDual plus FDispatchable, so each member is
    /// reachable both through its vtable slot and late-bound through IDispatch by its DispId.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("2061738E-DDEA-432C-A212-4BC876A7B4CF")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IEventOriginator_V0220 {

        /// <summary>
        /// InternalCall means the COM interop layer supplies the body. With no InterfaceType
        /// attribute the interface is dual, so the vtable begins after the IUnknown and IDispatch
        /// methods and follows declaration order. getOriginatorType therefore sits in the first
        /// custom slot, and these eleven methods must stay in this order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIEventOriginatorType")]
        BRIVAVIAOPENINTERFACECOMSERVERLib.TOIEventOriginatorType getOriginatorType();

        /// <summary>
        /// The returned BSTR is converted to a managed string and its native buffer freed. A null
        /// BSTR arrives as null, so callers can see null as well as an empty string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getUnitName();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        int getUnitSerialNr();

        /// <summary>
        /// The enum travels as its underlying integer, and ComAliasName only records its
        /// type-library name. A value the enum does not name is not rejected; it arrives as an
        /// unnamed TOIUnitType value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIUnitType")]
        BRIVAVIAOPENINTERFACECOMSERVERLib.TOIUnitType getUnitType();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getTcpIpDeviceName();

        /// <summary>
        /// The address comes back as one signed 32-bit int. The signature fixes no byte order, so
        /// turning it into an IPAddress or dotted text depends on how the server packs it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        int getIpAddress();

        /// <summary>
        /// The port is a signed int, so nothing in the type keeps it within 0 to 65535.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        int getPortNumber();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getUserName();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getInputContactName();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getAudioOutputName();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getAudioInputName();
    }
    /// <summary>
    /// V0230 inherits V0220, yet it redeclares every inherited member with new. A ComImport
    /// interface's vtable is laid out only from its own declarations, so without these copies
    /// dummy_V0230 would occupy the first custom slot and every call through V0230 would land on
    /// the wrong native method. Each copy keeps the base DispId, so late-bound calls resolve to the
    /// same member through either interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("47C89F32-0C68-4BD6-BC80-DB7BA6197456")]
    public interface IEventOriginator_V0230 : BRIVAVIAOPENINTERFACECOMSERVERLib.IEventOriginator_V0220 {

        /// <summary>
        /// From here through getAudioInputName the order repeats the base exactly. Inserting or
        /// moving one member shifts every later slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIEventOriginatorType")]
        new BRIVAVIAOPENINTERFACECOMSERVERLib.TOIEventOriginatorType getOriginatorType();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        new string getUnitName();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        new int getUnitSerialNr();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIUnitType")]
        new BRIVAVIAOPENINTERFACECOMSERVERLib.TOIUnitType getUnitType();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        new string getTcpIpDeviceName();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        new int getIpAddress();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        new int getPortNumber();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        new string getUserName();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        new string getInputContactName();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        new string getAudioOutputName();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        new string getAudioInputName();

        /// <summary>
        /// dummy_V0230 takes the twelfth custom slot and DispId 12, after the eleven inherited
        /// methods. It is the only member V0230 adds, and it takes no arguments and returns
        /// nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        void dummy_V0230();
    }
    /// <summary>
    /// This is the command interface for a server session and uses the same dual, dispatchable
    /// layout. Its eighteen methods map to consecutive vtable slots in this order and to DispIds 1
    /// through 18.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("DEDBAA87-6B98-40EB-9AF6-2E56AF4D9D18")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IBrivaviaOpenInterface {
        
        /// <summary>
        /// All four arguments are inbound only: the strings travel as BSTRs and the port as a
        /// 32-bit int, so a port outside 0 to 65535 is passed on unchanged. No PreserveSig is set,
        /// so a failing HRESULT from the server surfaces as a COMException or a mapped .NET
        /// exception instead of a return code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void connect([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ip, [System.Runtime.InteropServices.In()] int port, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string userName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string password);
        
        /// <summary>
        /// This takes and returns nothing. A failure still reaches the caller as an exception
        /// through the same HRESULT translation.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void disconnect();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getVersion();
        
        /// <summary>
        /// The nine inbound arguments come in a fixed order: routing, priority, partial flag, start
        /// chime, end chime, live-speech flag, audio input, messages and repeat count. The two
        /// bools have no MarshalAs, so COM interop sends them as VARIANT_BOOL. Routing, chimes,
        /// audio input and messages are single BSTRs, so any list inside one is packed into a
        /// single string whose format this signature does not define. The int result comes back
        /// directly, and several later methods and events carry an int callId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        int startCall([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing, [System.Runtime.InteropServices.In()] int priority, [System.Runtime.InteropServices.In()] bool bPartial, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string startChime, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string endChime, [System.Runtime.InteropServices.In()] bool bLiveSpeech, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string audioInput, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string messages, [System.Runtime.InteropServices.In()] int repeat);
        
        /// <summary>
        /// stopCall and abortCall have identical signatures and differ only in slot and DispId, 5
        /// and 6. Swapping their declarations would silently exchange what vtable calls reach.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void stopCall([System.Runtime.InteropServices.In()] int callId);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void abortCall([System.Runtime.InteropServices.In()] int callId);
        
        /// <summary>
        /// addToCall and removeFromCall each take an int callId and then a routing BSTR. Their
        /// signatures are identical, so only slot and DispId, 7 and 8, tell them apart.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void addToCall([System.Runtime.InteropServices.In()] int callId, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void removeFromCall([System.Runtime.InteropServices.In()] int callId, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);
        
        /// <summary>
        /// Four parameterless commands follow in slots 9 through 12: fault acknowledge, fault
        /// reset, evacuation-alarm acknowledge and evacuation-alarm reset. None returns a value, so
        /// the caller learns only that no exception was thrown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void ackAllFaults();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        void resetAllFaults();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void ackEvacAlarm();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        void resetEvacAlarm();
        
        /// <summary>
        /// The argument is marshaled as a bare IUnknown pointer, so any COM-callable object can be
        /// passed. The signature does not fix which interface the receiving side will query it for,
        /// and deregisterClientInterface takes no argument to match it against.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        void registerClientInterface([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnk);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        void deregisterClientInterface();
        
        /// <summary>
        /// The subscription flag goes as a VARIANT_BOOL and resources as one BSTR. The two alarm
        /// subscription methods below take only the flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        void setSubscriptionResources([System.Runtime.InteropServices.In()] bool subscription, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string resources);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        void setSubscriptionFaultAlarm([System.Runtime.InteropServices.In()] bool subscription);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        void setSubscriptionEvacAlarm([System.Runtime.InteropServices.In()] bool subscription);
        
        /// <summary>
        /// Six ints are sent in year, month, day, hour, minute, second order. Only year carries an
        /// explicit In attribute, but by-value ints are inbound in any case, so all six go the same
        /// way. Nothing here range-checks them, so a month of 13 reaches the server unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        void setDateAndTime([System.Runtime.InteropServices.In()] int year, int month, int day, int hour, int minute, int second);
    }
    /// <summary>
    /// This is the first callback contract, with five members at DispIds 1 to 5. A managed class
    /// that implements it is exposed to native callers through a COM-callable wrapper under this
    /// GUID.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("574CBB7D-5685-47B0-A304-2A64CFED1370")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IBrivaviaOpenInterfaceEvents {

        /// <summary>
        /// The callback delivers resources, state, priority and callId in that order, with callId
        /// last. Every later redeclaration and the matching delegates keep this order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void resourceState([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string resources, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIResourceState")] BRIVAVIAOPENINTERFACECOMSERVERLib.TOIResourceState state, [System.Runtime.InteropServices.In()] int priority, [System.Runtime.InteropServices.In()] int callId);

        /// <summary>
        /// faultAlarmState and evacAlarmState both take a single TOIAlarmState and differ only in
        /// slot and DispId, 2 and 3.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void faultAlarmState([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState")] BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState state);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void evacAlarmState([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState")] BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState state);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void callState([System.Runtime.InteropServices.In()] int callId, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallState")] BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallState state);

        /// <summary>
        /// connectionBroken carries no data and is the only parameterless callback in each version.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void connectionBroken();
    }
    /// <summary>
    /// V0210 follows the same redeclare-then-extend rule as IEventOriginator_V0230. The five base
    /// callbacks are copied with new in their original order and DispIds, and then bgmRouting takes
    /// slot and DispId 6. A V0210 implementation must provide all six, and the first five slots of
    /// its vtable match the base layout.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("1B920251-4DA0-44DD-ABE7-2C5DE55022AC")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IBrivaviaOpenInterfaceEvents_V0210 : BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents {

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        new void resourceState([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string resources, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIResourceState")] BRIVAVIAOPENINTERFACECOMSERVERLib.TOIResourceState state, [System.Runtime.InteropServices.In()] int priority, [System.Runtime.InteropServices.In()] int callId);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        new void faultAlarmState([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState")] BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState state);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        new void evacAlarmState([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState")] BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState state);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        new void callState([System.Runtime.InteropServices.In()] int callId, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallState")] BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallState state);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        new void connectionBroken();

        /// <summary>
        /// bgmRouting passes a channel BSTR, an addition flag as VARIANT_BOOL and a routing BSTR,
        /// in that order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void bgmRouting([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string channel, [System.Runtime.InteropServices.In()] bool addition, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);
    }
    /// <summary>
    /// The V0210 delegate set has one delegate per callback, each copying its callback's parameter
    /// list and marshaling attributes, so arguments can be forwarded unchanged. ComVisible(false)
    /// keeps them out of what COM clients see, and TypeLibType 16 is FHidden.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(16)))]
    public delegate void IBrivaviaOpenInterfaceEvents_V0210_bgmRoutingEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string channel, [System.Runtime.InteropServices.In()] bool addition, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);
    /// <summary>
    /// Here callId comes first and state second, the reverse of resourceState's delegate, where
    /// callId is the last parameter.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(16)))]
    public delegate void IBrivaviaOpenInterfaceEvents_V0210_callStateEventHandler([System.Runtime.InteropServices.In()] int callId, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallState")] BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallState state);
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(16)))]
    public delegate void IBrivaviaOpenInterfaceEvents_V0210_connectionBrokenEventHandler();
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(16)))]
    public delegate void IBrivaviaOpenInterfaceEvents_V0210_evacAlarmStateEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState")] BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState state);
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(16)))]
    public delegate void IBrivaviaOpenInterfaceEvents_V0210_faultAlarmStateEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState")] BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState state);
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(16)))]
    public delegate void IBrivaviaOpenInterfaceEvents_V0210_resourceStateEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string resources, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIResourceState")] BRIVAVIAOPENINTERFACECOMSERVERLib.TOIResourceState state, [System.Runtime.InteropServices.In()] int priority, [System.Runtime.InteropServices.In()] int callId);
    /// <summary>
    /// V0220 redeclares all six V0210 callbacks, bgmRouting included, with the same order and
    /// DispIds. It then adds diagEvent at slot and DispId 7, so a V0220 sink implements seven
    /// methods in one flat vtable.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("A8C6DE71-965E-4D62-83E5-D0A59ACDFABF")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IBrivaviaOpenInterfaceEvents_V0220 : BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0210 {

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        new void resourceState([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string resources, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIResourceState")] BRIVAVIAOPENINTERFACECOMSERVERLib.TOIResourceState state, [System.Runtime.InteropServices.In()] int priority, [System.Runtime.InteropServices.In()] int callId);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        new void faultAlarmState([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState")] BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState state);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        new void evacAlarmState([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState")] BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState state);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        new void callState([System.Runtime.InteropServices.In()] int callId, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallState")] BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallState state);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        new void connectionBroken();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        new void bgmRouting([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string channel, [System.Runtime.InteropServices.In()] bool addition, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);

        /// <summary>
        /// diagEvent passes an int eventId, a TOIActionType and an object marshaled as IDispatch.
        /// That object is typed only as object, so reading it needs late binding, for example
        /// through dynamic or Type.InvokeMember. Its wrapper holds a COM reference until it is
        /// released or collected.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void diagEvent([System.Runtime.InteropServices.In()] int eventId, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIActionType")] BRIVAVIAOPENINTERFACECOMSERVERLib.TOIActionType action, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pDiagEvent);
    }
    /// <summary>
    /// The V0220 delegate set repeats the six V0210 shapes under new names and adds one for
    /// diagEvent. Delegate types are not interchangeable, so a V0210 delegate instance cannot be
    /// assigned where a V0220 one is expected, even with identical signatures.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(16)))]
    public delegate void IBrivaviaOpenInterfaceEvents_V0220_bgmRoutingEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string channel, [System.Runtime.InteropServices.In()] bool addition, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(16)))]
    public delegate void IBrivaviaOpenInterfaceEvents_V0220_callStateEventHandler([System.Runtime.InteropServices.In()] int callId, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallState")] BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallState state);
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(16)))]
    public delegate void IBrivaviaOpenInterfaceEvents_V0220_connectionBrokenEventHandler();
    /// <summary>
    /// This has the same three parameters as diagEvent, including the IDispatch marshaling of
    /// pDiagEvent.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(16)))]
    public delegate void IBrivaviaOpenInterfaceEvents_V0220_diagEventEventHandler([System.Runtime.InteropServices.In()] int eventId, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIActionType")] BRIVAVIAOPENINTERFACECOMSERVERLib.TOIActionType action, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pDiagEvent);
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(16)))]
    public delegate void IBrivaviaOpenInterfaceEvents_V0220_evacAlarmStateEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState")] BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState state);
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(16)))]
    public delegate void IBrivaviaOpenInterfaceEvents_V0220_faultAlarmStateEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState")] BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState state);
    /// <summary>
    /// The last V0220 delegate keeps callId as the fourth parameter after priority, like its V0210
    /// counterpart.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(16)))]
    public delegate void IBrivaviaOpenInterfaceEvents_V0220_resourceStateEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string resources, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIResourceState")] BRIVAVIAOPENINTERFACECOMSERVERLib.TOIResourceState state, [System.Runtime.InteropServices.In()] int priority, [System.Runtime.InteropServices.In()] int callId);
}
