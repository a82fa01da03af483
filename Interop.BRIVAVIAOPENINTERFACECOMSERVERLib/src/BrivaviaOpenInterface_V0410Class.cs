/*
 * Exposes a COM class to managed code as an ordinary class: constructing it creates the COM
 * object, and each of its fifty-nine extern methods has no managed body, so the runtime marshals
 * the arguments, calls the matching method on that object and hands back its result. The class
 * holds no fields and keeps no state of its own, so anything one call leaves behind for a later
 * call lives in the COM object. Strings cross as BSTRs, bools as VARIANT_BOOL, enums as their
 * integer values and the single object argument as an IUnknown pointer. A failing HRESULT from any
 * method surfaces as a managed exception rather than as a return code.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport with this Guid makes the runtime create the COM class with that CLSID whenever the
    /// class is constructed with new. The runtime then routes each extern member to the matching
    /// method of the wrapped object. ClassInterfaceType.None means no class interface is generated,
    /// so COM sees the object only through the interfaces in the base list. The ComSourceInterfaces
    /// string holds two fully qualified interface names, each ended by a null character, with a
    /// second null closing the list. FCanCreate marks the class as creatable.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("596DBBC2-FBA9-4400-9478-6DD72927535A")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0410\0BRIVAVIAO" +
        "PENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0410\0\0")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class BrivaviaOpenInterface_V0410Class : IBrivaviaOpenInterface_V0410, BrivaviaOpenInterface_V0410, DIBrivaviaOpenInterfaceEvents_V0410_Event, IBrivaviaOpenInterfaceEvents_V0410_Event {

        /// <summary>
        /// Takes an address string, a port and two credential strings. The marshaller copies each
        /// string into a BSTR for the call and frees it afterwards, while port passes as a plain
        /// 32-bit int. Nothing is checked on the managed side, so an empty string reaches the
        /// server as is and a null string arrives as a null BSTR. InternalCall with extern means
        /// the runtime supplies the body; virtual only allows a derived class to override it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void connect([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ip, [System.Runtime.InteropServices.InAttribute()] int port, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string userName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string password);
        
        /// <summary>
        /// Carries DispId 2, the number a late-bound IDispatch caller uses to reach it. It takes
        /// and returns nothing, so the only sign of failure is an exception raised from the
        /// server's HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void disconnect();
        
        /// <summary>
        /// The marshaller copies the server's BSTR result into a managed string and then releases
        /// the BSTR, so the caller holds no unmanaged memory after the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string getVersion();
        
        /// <summary>
        /// Takes nine inputs in a fixed order: routing, priority, bPartial, two chime names,
        /// bLiveSpeech, audioInput, messages and repeat. The two bools cross as VARIANT_BOOL, where
        /// true becomes -1 and false becomes 0. The returned int comes back unchanged and has the
        /// same type as the callId taken by stopCall, abortCall, addToCall and removeFromCall
        /// below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern int startCall([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing, [System.Runtime.InteropServices.InAttribute()] int priority, [System.Runtime.InteropServices.InAttribute()] bool bPartial, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string startChime, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string endChime, [System.Runtime.InteropServices.InAttribute()] bool bLiveSpeech, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string audioInput, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string messages, [System.Runtime.InteropServices.InAttribute()] int repeat);
        
        /// <summary>
        /// Takes one int callId and nothing else. This class keeps no record of calls, so whatever
        /// id the caller passes goes to the server unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern void stopCall([System.Runtime.InteropServices.InAttribute()] int callId);
        
        /// <summary>
        /// Has the same signature as stopCall but a separate DispId, 6 against 5. The two therefore
        /// reach different server methods even though their arguments look alike.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern void abortCall([System.Runtime.InteropServices.InAttribute()] int callId);
        
        /// <summary>
        /// Pairs an int callId with a routing BSTR. removeFromCall below has exactly the same shape
        /// under DispId 8, so only the member name and its DispId decide which server method runs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern void addToCall([System.Runtime.InteropServices.InAttribute()] int callId, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern void removeFromCall([System.Runtime.InteropServices.InAttribute()] int callId, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);
        
        /// <summary>
        /// This method and the three after it, DispIds 9 to 12, take no arguments. Each hands the
        /// whole request to the server in one call, with nothing on this side that selects
        /// individual items.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern void ackAllFaults();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern void resetAllFaults();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern void ackEvacAlarm();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern void resetEvacAlarm();
        
        /// <summary>
        /// The object argument is marshalled as a raw IUnknown pointer. A COM object passes its own
        /// pointer, while a managed object is given a COM callable wrapper so unmanaged code can
        /// reach it. Because the parameter is typed object, the compiler accepts any value here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern void registerClientInterface([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnk);
        
        /// <summary>
        /// Takes no argument. This class holds no fields, so any link to an earlier
        /// registerClientInterface call is kept by the COM object and not here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public virtual extern void deregisterClientInterface();
        
        /// <summary>
        /// The subscription setters share one shape: a VARIANT_BOOL flag first, then, for some of
        /// them, a second argument saying what the flag applies to. setSubscriptionFaultAlarm,
        /// setSubscriptionEvacAlarm and setSubscriptionUnitCount carry the flag alone.
        /// setSubscriptionEvents takes an enum as its second argument instead of a string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern void setSubscriptionResources([System.Runtime.InteropServices.InAttribute()] bool subscription, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string resources);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual extern void setSubscriptionFaultAlarm([System.Runtime.InteropServices.InAttribute()] bool subscription);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public virtual extern void setSubscriptionEvacAlarm([System.Runtime.InteropServices.InAttribute()] bool subscription);
        
        /// <summary>
        /// Takes six plain ints, from year first to second last. Nothing here checks their ranges,
        /// so a value such as month 13 crosses unchanged and only the server can reject it, in
        /// which case an exception is raised. Only year carries InAttribute, but all six are passed
        /// by value, so each one is input only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public virtual extern void setDateAndTime([System.Runtime.InteropServices.InAttribute()] int year, int month, int day, int hour, int minute, int second);
        
        /// <summary>
        /// Returns a BSTR just as getVersion does, but through DispId 19, so the two are separate
        /// server calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string getNcoVersion();
        
        /// <summary>
        /// Takes a routing string, while incrementBgmChannelVolume under DispId 44 takes a channel
        /// name. Both take a single BSTR, so passing a value to the wrong one compiles without
        /// complaint.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public virtual extern void incrementBgmVolume([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public virtual extern void decrementBgmVolume([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);
        
        /// <summary>
        /// Volume is a plain int with no clamping on this side, so the server alone decides which
        /// values it accepts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public virtual extern void setBgmVolume([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing, [System.Runtime.InteropServices.InAttribute()] int volume);
        
        /// <summary>
        /// This method, removeBgmRouting, setBgmRouting and toggleBgmRouting all take channel
        /// before routing. Both arguments are BSTRs, so a swapped pair compiles and reaches the
        /// server swapped.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public virtual extern void addBgmRouting([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string channel, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public virtual extern void removeBgmRouting([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string channel, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public virtual extern void setBgmRouting([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string channel, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);
        
        /// <summary>
        /// Here the flag is followed by a channel name rather than a resource list.
        /// setSubscriptionBgmVolume under DispId 42 has the same shape.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public virtual extern void setSubscriptionBgmRouting([System.Runtime.InteropServices.InAttribute()] bool subscription, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string channel);
        
        /// <summary>
        /// Sends one description BSTR and returns an int. resolveFault, ackFault and resetFault
        /// below each take a single int eventId, which is the same type as this result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public virtual extern int reportFault([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string description);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public virtual extern void resolveFault([System.Runtime.InteropServices.InAttribute()] int eventId);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public virtual extern void ackFault([System.Runtime.InteropServices.InAttribute()] int eventId);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public virtual extern void resetFault([System.Runtime.InteropServices.InAttribute()] int eventId);
        
        /// <summary>
        /// The TOIDiagEventGroup value crosses as its underlying integer. ComAliasName only records
        /// the type library alias name for the parameter and does not change how it is marshalled.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public virtual extern void setSubscriptionEvents([System.Runtime.InteropServices.InAttribute()] bool subscription, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventGroup")] TOIDiagEventGroup eventGroup);
        
        /// <summary>
        /// Takes no arguments and returns nothing, yet it still occupies DispId 32, between the
        /// fault methods and createCall.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public virtual extern void dummy_V0230();
        
        /// <summary>
        /// Takes the same nine parameters as startCall, in the same order, but on DispId 33.
        /// startCreatedCall under DispId 34 takes an int callId, which is the type createCall
        /// returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public virtual extern int createCall([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing, [System.Runtime.InteropServices.InAttribute()] int priority, [System.Runtime.InteropServices.InAttribute()] bool bPartial, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string startChime, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string endChime, [System.Runtime.InteropServices.InAttribute()] bool bLiveSpeech, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string audioInput, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string messages, [System.Runtime.InteropServices.InAttribute()] int repeat);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public virtual extern void startCreatedCall([System.Runtime.InteropServices.InAttribute()] int callId);

        /// <summary>
        /// Takes a group BSTR and returns a single string. Splitting that string into individual
        /// names is left to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string getZoneNames([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string group);
        
        /// <summary>
        /// This method and the four name getters after it take no argument. Each returns the
        /// server's answer as one managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string getZoneGroupNames();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string getMessageNames();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string getChimeNames();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string getAudioInputNames();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string getBgmChannelNames();
        
        /// <summary>
        /// Returns a plain int fetched from the server on each call, since this class caches
        /// nothing between calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        public virtual extern int getConfigId();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        public virtual extern void setSubscriptionBgmVolume([System.Runtime.InteropServices.InAttribute()] bool subscription, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string channel);
        
        /// <summary>
        /// Differs from createCall in three places. bPartial is gone, and outputHandling,
        /// stackingMode and stackingTimeout take its slot after priority. callTiming and
        /// preMonitorDest are added after repeat, for thirteen parameters in all. Each enum crosses
        /// as its integer value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        public virtual extern int createCallEx([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing, [System.Runtime.InteropServices.InAttribute()] int priority, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallOutputHandling")] TOICallOutputHandling outputHandling, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallStackingMode")] TOICallStackingMode stackingMode, [System.Runtime.InteropServices.InAttribute()] int stackingTimeout, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string startChime, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string endChime, [System.Runtime.InteropServices.InAttribute()] bool bLiveSpeech, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string audioInput, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string messages, [System.Runtime.InteropServices.InAttribute()] int repeat, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallTiming")] TOICallTiming callTiming, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string preMonitorDest);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        public virtual extern void incrementBgmChannelVolume([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string channel);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        public virtual extern void decrementBgmChannelVolume([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string channel);
        
        /// <summary>
        /// Neither this method nor cancelLast takes an argument, and no list of calls is kept on
        /// the managed side. What each one affects is therefore decided entirely by the server.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        public virtual extern void cancelAll();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        public virtual extern void cancelLast();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        public virtual extern void toggleBgmRouting([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string channel, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);
        
        /// <summary>
        /// Extends resetEvacAlarm with one flag. The flag has no InAttribute, but a by-value bool
        /// is input only, so it marshals as a VARIANT_BOOL like the other bool parameters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        public virtual extern void resetEvacAlarmEx(bool abortEvacCalls);
        
        /// <summary>
        /// Has the same flag-then-resources shape as setSubscriptionResources, but uses its own
        /// DispId, 50.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        public virtual extern void setSubscriptionResourceFaultState([System.Runtime.InteropServices.InAttribute()] bool subscription, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string resources);
        
        /// <summary>
        /// Repeats the thirteen parameters of createCallEx in the same order and appends four ints,
        /// liveSpeechAtt, startChimeAtt, endChimeAtt and messageAtt, for seventeen in all. These
        /// ints are passed unchecked, so code moving from createCallEx only needs to supply the
        /// four extra values at the end.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        public virtual extern int createCallEx2([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing, [System.Runtime.InteropServices.InAttribute()] int priority, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallOutputHandling")] TOICallOutputHandling outputHandling, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallStackingMode")] TOICallStackingMode stackingMode, [System.Runtime.InteropServices.InAttribute()] int stackingTimeout, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string startChime, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string endChime, [System.Runtime.InteropServices.InAttribute()] bool bLiveSpeech, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string audioInput, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string messages, [System.Runtime.InteropServices.InAttribute()] int repeat, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallTiming")] TOICallTiming callTiming, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string preMonitorDest, [System.Runtime.InteropServices.InAttribute()] int liveSpeechAtt, [System.Runtime.InteropServices.InAttribute()] int startChimeAtt, [System.Runtime.InteropServices.InAttribute()] int endChimeAtt, [System.Runtime.InteropServices.InAttribute()] int messageAtt);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        public virtual extern void setSubscriptionUnitCount([System.Runtime.InteropServices.InAttribute()] bool subscription);
        
        /// <summary>
        /// Takes one name. deactivateVirtualControlInput takes the same name plus a
        /// TOIVirtualControlInputDeactivation value, so the two calls are not symmetric in their
        /// arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        public virtual extern void activateVirtualControlInput([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string virtualControlInput);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        public virtual extern void deactivateVirtualControlInput([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string virtualControlInput, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIVirtualControlInputDeactivation")] TOIVirtualControlInputDeactivation deactivationType);
        
        /// <summary>
        /// Returns a single BSTR, as the other name getters do, and the caller does any splitting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string getVirtualControlInputNames();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        public virtual extern void setSubscriptionVirtualControlInputs([System.Runtime.InteropServices.InAttribute()] bool subscription, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string virtualControlInputs);
        
        /// <summary>
        /// This method and getConnectedUnits each return one string, under the separate DispIds 57
        /// and 58. Comparing the two results is left to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string getConfiguredUnits();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string getConnectedUnits();
        
        /// <summary>
        /// The last member, DispId 59. Like the member at DispId 32, it takes nothing and returns
        /// nothing, and it ends the unbroken run of DispIds that begins at 1 with connect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        public virtual extern void dummy_V0410();
    }
}
