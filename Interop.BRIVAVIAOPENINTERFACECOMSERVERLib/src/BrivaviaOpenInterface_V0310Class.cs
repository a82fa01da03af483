/*
 * Declares a managed proxy for a COM class, so .NET code can create the server's object and call
 * its methods through COM interop. Every method is an extern InternalCall with no managed body, so
 * the runtime forwards each call to the COM object. On the way it converts strings to BSTRs, bools
 * to VARIANT_BOOLs and enums to their underlying integers, and it converts BSTR results back to
 * strings. A failing HRESULT from the server is thrown as an exception instead of being returned.
 * Several methods return an int and others take an int identifier, but no logic here links them or
 * enforces any order of calls.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib {
    /// <summary>
    /// ComImport makes `new` activate the registered COM class through CoCreateInstance with the
    /// CLSID in GuidAttribute, and creation throws a COMException if that class is not registered.
    /// The ComSourceInterfaces string lists source interfaces, each ended by a null character, with
    /// an extra null closing the list; the runtime uses it to hook the implemented _Event
    /// interfaces to the server's connection points. ClassInterfaceType.None means no class
    /// interface is exposed, so calls go through the implemented interfaces. FCanCreate marks the
    /// class as creatable.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0310\0PRAESIDE" +
        "OOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0310\0\0")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("BC9090B1-4DFA-4F66-AD47-F237583F7770")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class BrivaviaOpenInterface_V0310Class : BrivaviaOpenInterface_V0310, IBrivaviaOpenInterface_V0310, DIBrivaviaOpenInterfaceEvents_V0310_Event, IBrivaviaOpenInterfaceEvents_V0310_Event {
        
        /// <summary>
        /// Each of ip, userName and password is sent as a newly allocated BSTR that the marshaler
        /// frees after the call returns, and port goes as a 32-bit int. A null string goes through
        /// as a null BSTR and does not raise here; only a failing HRESULT from the server turns
        /// into an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void connect([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ip, [System.Runtime.InteropServices.InAttribute()] int port, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string userName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string password);
        
        /// <summary>
        /// Takes no arguments and returns nothing, so success is known only by the absence of an
        /// exception built from the server's HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void disconnect();
        
        /// <summary>
        /// The marshaler copies the BSTR the server returns into a managed string and then frees
        /// it; a null BSTR comes back as null, so callers should not assume a non-null result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string getVersion();
        
        /// <summary>
        /// The two bool arguments travel as VARIANT_BOOL (true as -1, false as 0), because this is
        /// a COM method and not a platform invoke. The five string arguments each become a BSTR.
        /// The int result comes from the method's retval slot, while the real HRESULT is checked
        /// and thrown on failure.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern int startCall([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing, [System.Runtime.InteropServices.InAttribute()] int priority, [System.Runtime.InteropServices.InAttribute()] bool bPartial, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string startChime, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string endChime, [System.Runtime.InteropServices.InAttribute()] bool bLiveSpeech, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string audioInput, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string messages, [System.Runtime.InteropServices.InAttribute()] int repeat);
        
        /// <summary>
        /// The single int is passed by value with no range check on the managed side, so any int,
        /// including zero or a negative number, reaches the server unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern void stopCall([System.Runtime.InteropServices.InAttribute()] int callId);
        
        /// <summary>
        /// Has the same single int argument as stopCall and likewise passes it through unchecked;
        /// the two differ here only in DispId and in the server method they reach.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern void abortCall([System.Runtime.InteropServices.InAttribute()] int callId);
        
        /// <summary>
        /// Pairs an int callId with a routing string marshaled as a BSTR; the runtime passes
        /// arguments by position, so their order must match the server's.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern void addToCall([System.Runtime.InteropServices.InAttribute()] int callId, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);
        
        /// <summary>
        /// Has the same argument shape as addToCall but reaches DispId 8 instead of 7; swapping the
        /// two calls still compiles, so only the method name keeps them apart.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern void removeFromCall([System.Runtime.InteropServices.InAttribute()] int callId, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);
        
        /// <summary>
        /// Takes no arguments; like every void method here, it blocks until the server returns its
        /// HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern void ackAllFaults();
        
        /// <summary>
        /// Also parameterless, and distinct from ackAllFaults only by DispId 10 versus 9.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern void resetAllFaults();
        
        /// <summary>
        /// Parameterless call at DispId 11; the only managed-side outcome is a normal return or an
        /// exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern void ackEvacAlarm();
        
        /// <summary>
        /// Parameterless call at DispId 12, the same shape as ackEvacAlarm.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern void resetEvacAlarm();
        
        /// <summary>
        /// The object is marshaled as a raw IUnknown pointer. For a managed object the runtime
        /// supplies a COM callable wrapper, and a COM object passes its existing interface, so the
        /// server receives a reference it can call back through.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern void registerClientInterface([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnk);
        
        /// <summary>
        /// Takes no argument, and nothing on the managed side records what registerClientInterface
        /// passed, so pairing the two calls is left to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public virtual extern void deregisterClientInterface();
        
        /// <summary>
        /// The bool goes as VARIANT_BOOL and resources as a BSTR; every setSubscription method here
        /// takes this bool flag as its first argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern void setSubscriptionResources([System.Runtime.InteropServices.InAttribute()] bool subscription, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string resources);
        
        /// <summary>
        /// Takes a single VARIANT_BOOL argument; no state is cached here, so calling it twice with
        /// the same value makes two server calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual extern void setSubscriptionFaultAlarm([System.Runtime.InteropServices.InAttribute()] bool subscription);
        
        /// <summary>
        /// Has the same single-bool shape as setSubscriptionFaultAlarm, at DispId 17.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public virtual extern void setSubscriptionEvacAlarm([System.Runtime.InteropServices.InAttribute()] bool subscription);
        
        /// <summary>
        /// Six ints go by value in the order year, month, day, hour, minute, second. Only year
        /// carries InAttribute, which changes nothing because by-value ints are marshaled in only
        /// anyway. No calendar check happens here, so month 13 or second 60 reaches the server as
        /// given.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public virtual extern void setDateAndTime([System.Runtime.InteropServices.InAttribute()] int year, int month, int day, int hour, int minute, int second);
        
        /// <summary>
        /// Returns a BSTR converted as in getVersion; the two getters share a shape but reach
        /// different server methods (DispId 19 versus 3).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string getNcoVersion();
        
        /// <summary>
        /// Takes only a routing BSTR and no amount, and nothing here limits how often it is called.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public virtual extern void incrementBgmVolume([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);
        
        /// <summary>
        /// Mirrors incrementBgmVolume with the same single routing string, at DispId 21.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public virtual extern void decrementBgmVolume([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);
        
        /// <summary>
        /// volume is a plain 32-bit int with no clamping on the managed side; if the server rejects
        /// a value with a failing HRESULT, the call throws rather than returning a code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public virtual extern void setBgmVolume([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing, [System.Runtime.InteropServices.InAttribute()] int volume);
        
        /// <summary>
        /// channel comes before routing in all the BgmRouting methods; both are strings, so
        /// swapping them compiles without warning.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public virtual extern void addBgmRouting([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string channel, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);
        
        /// <summary>
        /// Has the same two-string shape and order as addBgmRouting, at DispId 24.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public virtual extern void removeBgmRouting([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string channel, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);
        
        /// <summary>
        /// Has the same channel-then-routing shape, at DispId 25.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public virtual extern void setBgmRouting([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string channel, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);
        
        /// <summary>
        /// Here the string argument is named channel, unlike setSubscriptionResources, whose string
        /// is resources.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public virtual extern void setSubscriptionBgmRouting([System.Runtime.InteropServices.InAttribute()] bool subscription, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string channel);
        
        /// <summary>
        /// The description goes in as a BSTR and the int comes back from the retval slot;
        /// resolveFault, ackFault and resetFault each take an int named eventId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public virtual extern int reportFault([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string description);
        
        /// <summary>
        /// The int eventId is passed by value without any check on the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public virtual extern void resolveFault([System.Runtime.InteropServices.InAttribute()] int eventId);
        
        /// <summary>
        /// Has the same single-int shape as resolveFault, at DispId 29.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public virtual extern void ackFault([System.Runtime.InteropServices.InAttribute()] int eventId);
        
        /// <summary>
        /// Has the same single-int shape again, at DispId 30.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public virtual extern void resetFault([System.Runtime.InteropServices.InAttribute()] int eventId);
        
        /// <summary>
        /// The enum is marshaled as its underlying integer, so a value cast from an int that names
        /// no member of TOIDiagEventGroup passes through unchanged. ComAliasName only records the
        /// type-library name and does not affect marshaling.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public virtual extern void setSubscriptionEvents([System.Runtime.InteropServices.InAttribute()] bool subscription, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventGroup")] TOIDiagEventGroup eventGroup);
        
        /// <summary>
        /// Takes no arguments and returns nothing, filling DispId 32 between setSubscriptionEvents
        /// and createCall.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public virtual extern void dummy_V0230();
        
        /// <summary>
        /// Takes the same nine parameters in the same order as startCall, but DispId 33 reaches a
        /// different server method. It returns an int from the retval slot, and startCreatedCall
        /// takes an int named callId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public virtual extern int createCall([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing, [System.Runtime.InteropServices.InAttribute()] int priority, [System.Runtime.InteropServices.InAttribute()] bool bPartial, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string startChime, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string endChime, [System.Runtime.InteropServices.InAttribute()] bool bLiveSpeech, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string audioInput, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string messages, [System.Runtime.InteropServices.InAttribute()] int repeat);
        
        /// <summary>
        /// The single int callId is passed by value and unchecked, like stopCall.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public virtual extern void startCreatedCall([System.Runtime.InteropServices.InAttribute()] int callId);
        
        /// <summary>
        /// The group string goes in as a BSTR and a new BSTR comes back, converted to a managed
        /// string; the result's format is not parsed anywhere here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string getZoneNames([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string group);
        
        /// <summary>
        /// Takes no input and returns a string converted from a BSTR, like the other name getters
        /// from DispId 35 to 40.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string getZoneGroupNames();
        
        /// <summary>
        /// Parameterless string getter at DispId 37; a null BSTR result becomes null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string getMessageNames();
        
        /// <summary>
        /// Parameterless string getter at DispId 38, with the same conversion.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string getChimeNames();
        
        /// <summary>
        /// Parameterless string getter at DispId 39, with the same conversion.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string getAudioInputNames();
        
        /// <summary>
        /// Parameterless string getter at DispId 40, the last of the name getters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string getBgmChannelNames();
        
        /// <summary>
        /// Returns the int from the retval slot; nothing is cached, so each call is a fresh round
        /// trip to the server.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        public virtual extern int getConfigId();
        
        /// <summary>
        /// Takes a bool then a channel string, the same shape as setSubscriptionBgmRouting but at
        /// DispId 42.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        public virtual extern void setSubscriptionBgmVolume([System.Runtime.InteropServices.InAttribute()] bool subscription, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string channel);
        
        /// <summary>
        /// Its thirteen arguments are passed by position: three enums (TOICallOutputHandling,
        /// TOICallStackingMode, TOICallTiming) as their underlying integers, three ints (priority,
        /// stackingTimeout, repeat), one bool as VARIANT_BOOL and six strings as BSTRs. Unlike
        /// createCall, it has no bPartial argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        public virtual extern int createCallEx([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing, [System.Runtime.InteropServices.InAttribute()] int priority, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallOutputHandling")] TOICallOutputHandling outputHandling, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallStackingMode")] TOICallStackingMode stackingMode, [System.Runtime.InteropServices.InAttribute()] int stackingTimeout, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string startChime, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string endChime, [System.Runtime.InteropServices.InAttribute()] bool bLiveSpeech, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string audioInput, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string messages, [System.Runtime.InteropServices.InAttribute()] int repeat, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallTiming")] TOICallTiming callTiming, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string preMonitorDest);
        
        /// <summary>
        /// Keyed by channel, whereas incrementBgmVolume takes a routing; both pass a single BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        public virtual extern void incrementBgmChannelVolume([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string channel);
        
        /// <summary>
        /// Mirrors incrementBgmChannelVolume with the same single channel string, at DispId 45.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        public virtual extern void decrementBgmChannelVolume([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string channel);
        
        /// <summary>
        /// Takes no arguments, so no call identifier limits what it acts on from the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        public virtual extern void cancelAll();
        
        /// <summary>
        /// Also parameterless, at DispId 47; it returns nothing, so any effect is visible only
        /// through other calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        public virtual extern void cancelLast();
        
        /// <summary>
        /// Uses the same channel-then-routing order as the other BgmRouting methods, at DispId 48,
        /// the highest here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        public virtual extern void toggleBgmRouting([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string channel, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);
    }
}
