/*
 * Declares two COM classes that let managed code create an external COM server and call it through
 * the runtime's interop layer rather than through C# method bodies. Each method is an extern
 * InternalCall stub. A call marshals its arguments (strings as BSTR, bools as VARIANT_BOOL, ints
 * as 32-bit values) to the COM object, and a failing HRESULT comes back as a managed exception.
 * The V0230 class repeats every V0220 operation under the same names and DispIds 1 to 31, and adds
 * one member at DispId 32. It also has its own class GUID and its own V0230 event interfaces.
 * Neither class declares fields, so any state lives in the COM object behind each instance.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    /// <summary>
    /// ComImport with the Guid below makes new create the COM class with that CLSID, and FCanCreate
    /// marks the class as creatable. ClassInterfaceType.None means no class interface is produced,
    /// so callers reach the methods through the listed interfaces. The ComSourceInterfaces string
    /// names two event interfaces, separated by \0 and ended by \0\0, and the runtime treats the
    /// first one as the default source. The two _Event interfaces in the base list are what let
    /// managed handlers attach to those events.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("A611E432-58A6-4234-B70D-668902565661")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces("BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0220\0BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0220\0\0")]
    public class BrivaviaOpenInterface_V0220Class : IBrivaviaOpenInterface_V0220, BrivaviaOpenInterface_V0220, DIBrivaviaOpenInterfaceEvents_V0220_Event, IBrivaviaOpenInterfaceEvents_V0220_Event
    {
        
        /// <summary>
        /// The three strings become BSTRs, so a null string arrives as a null BSTR, not as an empty
        /// one. The port is a plain int with no range check on this side, so a value such as 70000
        /// crosses unchanged. No PreserveSig is set, so an error HRESULT from the server is thrown
        /// as an exception rather than returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        public virtual extern void connect([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ip, [System.Runtime.InteropServices.In()] int port, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string userName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string password);
        
        /// <summary>
        /// Takes nothing and returns nothing. Because this class has no fields, whatever disconnect
        /// changes is kept by the COM object, not by this managed instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        public virtual extern void disconnect();

        /// <summary>
        /// The return MarshalAs converts the BSTR the server hands back into a managed string. The
        /// marshaler then frees that BSTR, so callers only ever hold the managed copy.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string getVersion();
        
        /// <summary>
        /// bPartial and bLiveSpeech have no MarshalAs, so COM interop's default turns them into
        /// VARIANT_BOOL: true is sent as -1 and false as 0. routing, startChime, endChime,
        /// audioInput and messages are each a separate BSTR. priority and repeat are passed as
        /// given, so a repeat of 0 or a negative value is not filtered here. The int result is
        /// whatever the server returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        public virtual extern int startCall([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing, [System.Runtime.InteropServices.In()] int priority, [System.Runtime.InteropServices.In()] bool bPartial, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string startChime, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string endChime, [System.Runtime.InteropServices.In()] bool bLiveSpeech, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string audioInput, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string messages, [System.Runtime.InteropServices.In()] int repeat);
        
        /// <summary>
        /// Has the same single-int signature as abortCall below. Only DispId 5 versus 6 and the
        /// member name tell the two apart, so swapping the DispIds would make late-bound callers
        /// run the other operation.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        public virtual extern void stopCall([System.Runtime.InteropServices.In()] int callId);
        
        /// <summary>
        /// Same shape as stopCall. The callId is passed through as a 32-bit int with no check on
        /// this side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        public virtual extern void abortCall([System.Runtime.InteropServices.In()] int callId);
        
        /// <summary>
        /// Takes a callId and a routing BSTR. It is a mirror of removeFromCall, which differs only
        /// in name and DispId (7 versus 8), so the same care applies to those numbers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(7)]
        public virtual extern void addToCall([System.Runtime.InteropServices.In()] int callId, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);

        /// <summary>
        /// A null routing string crosses as a null BSTR. Any handling of that value happens in the
        /// server, not here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8)]
        public virtual extern void removeFromCall([System.Runtime.InteropServices.In()] int callId, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);
        
        /// <summary>
        /// This and the next three methods carry no data either way. The only result visible to the
        /// caller is a normal return, or an exception from a failing HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(9)]
        public virtual extern void ackAllFaults();
        
        /// <summary>
        /// Parameterless, like ackAllFaults. DispId 10 is the only thing separating it from its
        /// neighbour in dispatch calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(10)]
        public virtual extern void resetAllFaults();
        
        /// <summary>
        /// Another argument-free call. It is paired by name with resetEvacAlarm at DispId 12.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(11)]
        public virtual extern void ackEvacAlarm();

        /// <summary>
        /// Argument-free like the three before it. A failure shows up only as a thrown exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(12)]
        public virtual extern void resetEvacAlarm();
        
        /// <summary>
        /// MarshalAs IUnknown hands the server the object's IUnknown pointer, and null arrives as a
        /// null pointer. For a managed object the runtime makes a COM-callable wrapper. That
        /// wrapper keeps the managed object alive for as long as the server holds a reference to
        /// it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(13)]
        public virtual extern void registerClientInterface([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnk);
        
        /// <summary>
        /// Takes no argument, so it cannot name which earlier registerClientInterface object it
        /// refers to.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(14)]
        public virtual extern void deregisterClientInterface();
        
        /// <summary>
        /// subscription goes across as a VARIANT_BOOL (-1 or 0), and resources goes as one BSTR.
        /// This bool-plus-string shape matches setSubscriptionBgmRouting, while the fault-alarm and
        /// evac-alarm variants below take only the bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(15)]
        public virtual extern void setSubscriptionResources([System.Runtime.InteropServices.In()] bool subscription, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string resources);
        
        /// <summary>
        /// Only a VARIANT_BOOL crosses, with -1 for true and 0 for false. There is no second
        /// argument to narrow the subscription.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(16)]
        public virtual extern void setSubscriptionFaultAlarm([System.Runtime.InteropServices.In()] bool subscription);
        
        /// <summary>
        /// Same single-bool shape as setSubscriptionFaultAlarm, reached by DispId 17 instead of 16.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(17)]
        public virtual extern void setSubscriptionEvacAlarm([System.Runtime.InteropServices.In()] bool subscription);
        
        /// <summary>
        /// Only year carries [In], but by-value ints are in-only by default, so all six marshal the
        /// same way. They line up one to one with a DateTime's Year, Month, Day, Hour, Minute and
        /// Second. Nothing here checks them, so a month of 13 reaches the server as 13.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(18)]
        public virtual extern void setDateAndTime([System.Runtime.InteropServices.In()] int year, int month, int day, int hour, int minute, int second);

        /// <summary>
        /// Marshals its BSTR result like getVersion does. It sits at DispId 19, between
        /// setDateAndTime and the Bgm volume calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(19)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string getNcoVersion();
        
        /// <summary>
        /// Takes only a routing BSTR and no amount, so this call does not set the step size.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(20)]
        public virtual extern void incrementBgmVolume([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);
        
        /// <summary>
        /// Has the same signature as incrementBgmVolume. The two differ only in name and DispId (21
        /// versus 20).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(21)]
        public virtual extern void decrementBgmVolume([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);
        
        /// <summary>
        /// volume is a plain int with no range check here. For example, -5 or 1000 both cross
        /// unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(22)]
        public virtual extern void setBgmVolume([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing, [System.Runtime.InteropServices.In()] int volume);
        
        /// <summary>
        /// channel comes first and routing second, both as BSTRs. This call and the next two share
        /// exactly this signature, so only their DispIds (23, 24, 25) and names tell them apart.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(23)]
        public virtual extern void addBgmRouting([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string channel, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);
        
        /// <summary>
        /// Same two-BSTR signature as addBgmRouting. Passing the strings in the wrong order would
        /// not be caught, because both parameters are strings.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(24)]
        public virtual extern void removeBgmRouting([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string channel, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);
        
        /// <summary>
        /// The third member of the channel-and-routing group, at DispId 25.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(25)]
        public virtual extern void setBgmRouting([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string channel, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);
        
        /// <summary>
        /// Pairs a VARIANT_BOOL with a channel BSTR, where setSubscriptionResources pairs it with a
        /// resources string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(26)]
        public virtual extern void setSubscriptionBgmRouting([System.Runtime.InteropServices.In()] bool subscription, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string channel);

        /// <summary>
        /// Sends one description BSTR and returns an int from the server. Errors still arrive as
        /// exceptions, not through this int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(27)]
        public virtual extern int reportFault([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string description);
        
        /// <summary>
        /// Takes a single int eventId. The same shape is shared with ackFault and resetFault, which
        /// are separated only by DispIds 28 to 30.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(28)]
        public virtual extern void resolveFault([System.Runtime.InteropServices.In()] int eventId);
        
        /// <summary>
        /// Same int-only signature as resolveFault, at DispId 29.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(29)]
        public virtual extern void ackFault([System.Runtime.InteropServices.In()] int eventId);
        
        /// <summary>
        /// The last of the three eventId calls. No check is made on eventId on this side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(30)]
        public virtual extern void resetFault([System.Runtime.InteropServices.In()] int eventId);
        
        /// <summary>
        /// ComAliasName only records the type-library name of TOIDiagEventGroup and does not change
        /// marshaling. The value crosses as that type's underlying value, alongside a VARIANT_BOOL
        /// for subscription.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(31)]
        public virtual extern void setSubscriptionEvents([System.Runtime.InteropServices.In()] bool subscription, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventGroup")] TOIDiagEventGroup eventGroup);
    }
    
    /// <summary>
    /// A different CLSID from the V0220 class, so new on this type creates a separate COM class.
    /// Its ComSourceInterfaces names the V0230 event pair in the same \0-separated, \0\0-terminated
    /// form, with the first entry as the default source.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("766310EF-881F-4CFA-8351-5E2C2292384D")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces("BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0230\0BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0230\0\0")]
    public class BrivaviaOpenInterface_V0230Class : IBrivaviaOpenInterface_V0230, BrivaviaOpenInterface_V0230, DIBrivaviaOpenInterfaceEvents_V0230_Event, IBrivaviaOpenInterfaceEvents_V0230_Event
    {
        
        /// <summary>
        /// Has the same parameters and DispId 1 as the V0220 connect. The marshaler allocates a
        /// BSTR for each string and frees it once the call returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        public virtual extern void connect([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ip, [System.Runtime.InteropServices.In()] int port, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string userName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string password);
        
        /// <summary>
        /// Matches the V0220 disconnect. It has no managed state to reset.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        public virtual extern void disconnect();
        
        /// <summary>
        /// Returns a managed string copied from the server's BSTR, exactly as in the V0220 class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string getVersion();
        
        /// <summary>
        /// Has the same nine parameters in the same order as the V0220 startCall. The two bools
        /// again cross as VARIANT_BOOL -1 or 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        public virtual extern int startCall([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing, [System.Runtime.InteropServices.In()] int priority, [System.Runtime.InteropServices.In()] bool bPartial, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string startChime, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string endChime, [System.Runtime.InteropServices.In()] bool bLiveSpeech, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string audioInput, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string messages, [System.Runtime.InteropServices.In()] int repeat);
        
        /// <summary>
        /// Same single-int call as in V0220, still paired with abortCall through DispIds 5 and 6.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        public virtual extern void stopCall([System.Runtime.InteropServices.In()] int callId);
        
        /// <summary>
        /// Mirrors stopCall's signature, at DispId 6.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        public virtual extern void abortCall([System.Runtime.InteropServices.In()] int callId);
        
        /// <summary>
        /// Same callId-plus-routing shape as removeFromCall below, at DispId 7.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(7)]
        public virtual extern void addToCall([System.Runtime.InteropServices.In()] int callId, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);

        /// <summary>
        /// The counterpart of addToCall at DispId 8.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8)]
        public virtual extern void removeFromCall([System.Runtime.InteropServices.In()] int callId, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);
        
        /// <summary>
        /// Argument-free. Its only outcome here is a return or an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(9)]
        public virtual extern void ackAllFaults();
        
        /// <summary>
        /// Argument-free, at DispId 10, as in the V0220 class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(10)]
        public virtual extern void resetAllFaults();
        
        /// <summary>
        /// Argument-free, at DispId 11.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(11)]
        public virtual extern void ackEvacAlarm();

        /// <summary>
        /// Argument-free, at DispId 12.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(12)]
        public virtual extern void resetEvacAlarm();
        
        /// <summary>
        /// As in V0220, a managed object passed here gets a COM-callable wrapper that keeps it
        /// alive while the server holds it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(13)]
        public virtual extern void registerClientInterface([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnk);
        
        /// <summary>
        /// Has no parameter to pick out a registration, as in V0220.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(14)]
        public virtual extern void deregisterClientInterface();
        
        /// <summary>
        /// VARIANT_BOOL plus a resources BSTR, unchanged from V0220.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(15)]
        public virtual extern void setSubscriptionResources([System.Runtime.InteropServices.In()] bool subscription, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string resources);
        
        /// <summary>
        /// Takes a single VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(16)]
        public virtual extern void setSubscriptionFaultAlarm([System.Runtime.InteropServices.In()] bool subscription);
        
        /// <summary>
        /// Takes a single VARIANT_BOOL, at DispId 17.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(17)]
        public virtual extern void setSubscriptionEvacAlarm([System.Runtime.InteropServices.In()] bool subscription);
        
        /// <summary>
        /// Six ints with no validation on this side, mapping one to one onto DateTime's components.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(18)]
        public virtual extern void setDateAndTime([System.Runtime.InteropServices.In()] int year, int month, int day, int hour, int minute, int second);

        /// <summary>
        /// Converts its BSTR result as getVersion does.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(19)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string getNcoVersion();
        
        /// <summary>
        /// Takes a routing string only, with no amount.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(20)]
        public virtual extern void incrementBgmVolume([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);
        
        /// <summary>
        /// Has the same signature as incrementBgmVolume, at DispId 21.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(21)]
        public virtual extern void decrementBgmVolume([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);
        
        /// <summary>
        /// The volume int passes through unchecked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(22)]
        public virtual extern void setBgmVolume([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing, [System.Runtime.InteropServices.In()] int volume);
        
        /// <summary>
        /// Channel comes first and routing second, shared with the next two methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(23)]
        public virtual extern void addBgmRouting([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string channel, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);
        
        /// <summary>
        /// Same two-string signature, at DispId 24.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(24)]
        public virtual extern void removeBgmRouting([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string channel, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);
        
        /// <summary>
        /// Same two-string signature, at DispId 25.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(25)]
        public virtual extern void setBgmRouting([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string channel, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);
        
        /// <summary>
        /// A VARIANT_BOOL plus a channel BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(26)]
        public virtual extern void setSubscriptionBgmRouting([System.Runtime.InteropServices.In()] bool subscription, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string channel);

        /// <summary>
        /// Returns the server's int. Failures are thrown rather than encoded in it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(27)]
        public virtual extern int reportFault([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string description);
        
        /// <summary>
        /// Takes an int eventId, at DispId 28.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(28)]
        public virtual extern void resolveFault([System.Runtime.InteropServices.In()] int eventId);
        
        /// <summary>
        /// Takes an int eventId, at DispId 29.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(29)]
        public virtual extern void ackFault([System.Runtime.InteropServices.In()] int eventId);
        
        /// <summary>
        /// Takes an int eventId, at DispId 30.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(30)]
        public virtual extern void resetFault([System.Runtime.InteropServices.In()] int eventId);
        
        /// <summary>
        /// Passes TOIDiagEventGroup as its underlying value, and ComAliasName has no effect on the
        /// call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(31)]
        public virtual extern void setSubscriptionEvents([System.Runtime.InteropServices.In()] bool subscription, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventGroup")] TOIDiagEventGroup eventGroup);
        
        /// <summary>
        /// The only member the V0220 class lacks: no arguments, no result, and DispId 32, one past
        /// the shared range. Adding it at the end leaves DispIds 1 to 31 matching between the two
        /// classes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(32)]
        public virtual extern void dummy_V0230();
    }
}
