/*
 * Exposes a creatable COM class whose methods are all external calls into a COM server: managed
 * code constructs it, and the runtime forwards each call to the matching member of the underlying
 * COM object. The class implements the server's method interfaces and two event interfaces, so one
 * object is used both to send commands and to subscribe to the server's events. None of the
 * methods has a managed body. Arguments are marshaled by the attributes on each parameter, and
 * each method is also reachable by late-bound callers through its DispId. DispIds run
 * consecutively from 1 to 50.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Because of ComImport with this GUID as the class identifier, `new` creates the COM object
    /// rather than a managed one, and FCanCreate marks the coclass as creatable.
    /// ClassInterfaceType.None stops the runtime from generating a class interface, so callers
    /// reach members only through the implemented interfaces. The ComSourceInterfaces string lists
    /// the event source interfaces. Each name is followed by a null character and the list ends
    /// with a double null, so dropping a separator would merge two names into one.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("B03DE0A9-7C1D-4BF6-9F1E-864436D8F43F")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfacesAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0330\0P" +
        "RAESIDEOOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0330\0\0")]
    public class BrivaviaOpenInterface_V0330Class : IBrivaviaOpenInterface_V0330, BrivaviaOpenInterface_V0330, DIBrivaviaOpenInterfaceEvents_V0330_Event, IBrivaviaOpenInterfaceEvents_V0330_Event {

        /// <summary>
        /// Each extern InternalCall method has no managed body, and the runtime supplies one that
        /// calls into the COM object. Here the three strings are converted to BSTRs and the port is
        /// passed as a 4-byte integer. No method in this class sets PreserveSig, so a failing
        /// HRESULT from the server reaches the caller as an exception, not as a return value.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1)]
        public virtual extern void connect([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string ip, [InAttribute()] int port, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string userName, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string password);

        /// <summary>
        /// Takes no arguments. Like every method here, it is bound by DispId 2 for late-bound
        /// callers, so changing the number would send their calls to a different member.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(2)]
        public virtual extern void disconnect();

        /// <summary>
        /// The BSTR returned by the server is copied into a managed string, and the marshaler then
        /// frees the native BSTR, so the caller owns nothing unmanaged.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(3)]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        public virtual extern string getVersion();

        /// <summary>
        /// Under COM interop the bool parameters marshal as VARIANT_BOOL by default, so true
        /// travels as -1 and false as 0. The nine parameters must stay in this order and of these
        /// types, because the COM signature is matched by position, not by name.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(4)]
        public virtual extern int startCall([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string routing, [InAttribute()] int priority, [InAttribute()] bool bPartial, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string startChime, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string endChime, [InAttribute()] bool bLiveSpeech, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string audioInput, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string messages, [InAttribute()] int repeat);

        /// <summary>
        /// The callId is passed by value as a 32-bit integer. It has the same type as the int
        /// returned by startCall and createCall.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(5)]
        public virtual extern void stopCall([InAttribute()] int callId);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(6)]
        public virtual extern void abortCall([InAttribute()] int callId);

        /// <summary>
        /// Takes a call id and a routing string converted to a BSTR. removeFromCall below has the
        /// identical signature.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(7)]
        public virtual extern void addToCall([InAttribute()] int callId, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string routing);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(8)]
        public virtual extern void removeFromCall([InAttribute()] int callId, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string routing);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(9)]
        public virtual extern void ackAllFaults();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(10)]
        public virtual extern void resetAllFaults();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(11)]
        public virtual extern void ackEvacAlarm();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(12)]
        public virtual extern void resetEvacAlarm();

        /// <summary>
        /// The object is passed as an IUnknown pointer. If a managed object is given, the runtime
        /// hands the server a COM-callable wrapper for it, so the object must implement whatever
        /// interface the server queries for.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(13)]
        public virtual extern void registerClientInterface([InAttribute()] [MarshalAsAttribute(UnmanagedType.IUnknown)] object pUnk);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(14)]
        public virtual extern void deregisterClientInterface();

        /// <summary>
        /// The flag marshals as VARIANT_BOOL and the resource string as a BSTR. The other
        /// setSubscription methods follow the same bool-first pattern.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(15)]
        public virtual extern void setSubscriptionResources(
                    [InAttribute()] bool subscription, 
                    [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string resources);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(16)]
        public virtual extern void setSubscriptionFaultAlarm([InAttribute()] bool subscription);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(17)]
        public virtual extern void setSubscriptionEvacAlarm([InAttribute()] bool subscription);

        /// <summary>
        /// Only year carries [In], but by-value ints marshal in only anyway. All six values
        /// therefore reach the server as plain 32-bit integers, and the server sees no change to
        /// any of them.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(18)]
        public virtual extern void setDateAndTime([InAttribute()] int year, int month, int day, int hour, int minute, int second);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(19)]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        public virtual extern string getNcoVersion();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(20)]
        public virtual extern void incrementBgmVolume([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string routing);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(21)]
        public virtual extern void decrementBgmVolume([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string routing);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(22)]
        public virtual extern void setBgmVolume([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string routing, [InAttribute()] int volume);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(23)]
        public virtual extern void addBgmRouting([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string channel, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string routing);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(24)]
        public virtual extern void removeBgmRouting([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string channel, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string routing);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(25)]
        public virtual extern void setBgmRouting([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string channel, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string routing);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(26)]
        public virtual extern void setSubscriptionBgmRouting([InAttribute()] bool subscription, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string channel);

        /// <summary>
        /// Returns an int that has the same type as the eventId taken by resolveFault, ackFault and
        /// resetFault.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(27)]
        public virtual extern int reportFault([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string description);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(28)]
        public virtual extern void resolveFault([InAttribute()] int eventId);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(29)]
        public virtual extern void ackFault([InAttribute()] int eventId);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(30)]
        public virtual extern void resetFault([InAttribute()] int eventId);

        /// <summary>
        /// The enum is marshaled as its underlying integer. ComAliasName only records the type
        /// library alias for the parameter and does not change marshaling.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(31)]
        public virtual extern void setSubscriptionEvents(
                    [InAttribute()] bool subscription, 
                    [InAttribute()] [ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventGroup")] TOIDiagEventGroup eventGroup);

        /// <summary>
        /// Occupies DispId 32 between setSubscriptionEvents and createCall. Late-bound callers bind
        /// by number, so removing it and renumbering the later methods would redirect their calls.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(32)]
        public virtual extern void dummy_V0230();

        /// <summary>
        /// Has exactly the same nine parameters as startCall, in the same order. startCreatedCall
        /// takes an int callId of the same type as this method's result.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(33)]
        public virtual extern int createCall([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string routing, [InAttribute()] int priority, [InAttribute()] bool bPartial, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string startChime, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string endChime, [InAttribute()] bool bLiveSpeech, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string audioInput, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string messages, [InAttribute()] int repeat);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(34)]
        public virtual extern void startCreatedCall([InAttribute()] int callId);

        /// <summary>
        /// Takes a group name as a BSTR and returns a BSTR. The other get...Names methods take no
        /// argument and return a BSTR the same way.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(35)]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        public virtual extern string getZoneNames([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string group);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(36)]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        public virtual extern string getZoneGroupNames();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(37)]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        public virtual extern string getMessageNames();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(38)]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        public virtual extern string getChimeNames();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(39)]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        public virtual extern string getAudioInputNames();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(40)]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        public virtual extern string getBgmChannelNames();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(41)]
        public virtual extern int getConfigId();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(42)]
        public virtual extern void setSubscriptionBgmVolume([InAttribute()] bool subscription, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string channel);

        /// <summary>
        /// Takes thirteen parameters, matched by position against the COM signature. The three enum
        /// parameters marshal as integers, the bool as VARIANT_BOOL, and the strings as BSTRs.
        /// Inserting or reordering any of them would shift every later argument into the wrong
        /// slot.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(43)]
        public virtual extern int createCallEx(
                    [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string routing, 
                    [InAttribute()] int priority, 
                    [InAttribute()] [ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallOutputHandling")] TOICallOutputHandling outputHandling, 
                    [InAttribute()] [ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallStackingMode")] TOICallStackingMode stackingMode, 
                    [InAttribute()] int stackingTimeout, 
                    [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string startChime, 
                    [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string endChime, 
                    [InAttribute()] bool bLiveSpeech, 
                    [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string audioInput, 
                    [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string messages, 
                    [InAttribute()] int repeat, 
                    [InAttribute()] [ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallTiming")] TOICallTiming callTiming, 
                    [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string preMonitorDest);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(44)]
        public virtual extern void incrementBgmChannelVolume([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string channel);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(45)]
        public virtual extern void decrementBgmChannelVolume([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string channel);

        /// <summary>
        /// Takes no arguments. cancelLast below has the same shape.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(46)]
        public virtual extern void cancelAll();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(47)]
        public virtual extern void cancelLast();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(48)]
        public virtual extern void toggleBgmRouting([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string channel, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string routing);

        /// <summary>
        /// The bool has no [In] attribute, but a by-value bool marshals in only. Like the other
        /// bools here, it travels as a VARIANT_BOOL.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(49)]
        public virtual extern void resetEvacAlarmEx(bool abortEvacCalls);

        /// <summary>
        /// Holds the highest DispId, 50, and takes the same bool-and-resources pair as
        /// setSubscriptionResources.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(50)]
        public virtual extern void setSubscriptionResourceFaultState([InAttribute()] bool subscription, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string resources);
    }
}
