/*
 * Declares a managed wrapper for a COM class, so .NET code can create the COM object and call its
 * methods through runtime interop rather than managed bodies. Each method is extern with
 * InternalCall, so the runtime forwards the call across the COM boundary. On the way, strings are
 * converted to and from BSTR, and other arguments follow their marshalling attributes. The methods
 * cover connecting, starting and controlling calls, fault and alarm handling, background-music
 * routing and volume, subscriptions, and queries that return names as strings. Notifications flow
 * back the other way through the event interfaces the class lists as its sources.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport with this Guid makes the runtime activate the COM class with that CLSID when the
    /// class is constructed with new, and FCanCreate marks it creatable. ClassInterfaceType.None
    /// stops the runtime from generating a class interface, so clients see only the interfaces
    /// listed in the declaration. ComSourceInterfaces takes its event interfaces as one string,
    /// with entries separated by a null character and ended by two. The runtime uses that list to
    /// back the add and remove accessors of the _Event interfaces with connection-point sinks.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("D9F7A18C-794F-4B6D-B53D-BB37329F764F")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComSourceInterfacesAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0360\0PRAE" +
        "SIDEOOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0360\0\0")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    public class BrivaviaOpenInterface_V0360Class : IBrivaviaOpenInterface_V0360, BrivaviaOpenInterface_V0360, DIBrivaviaOpenInterfaceEvents_V0360_Event, IBrivaviaOpenInterfaceEvents_V0360_Event
    {
        /// <summary>
        /// All four arguments travel in only: the strings as BSTR, the port as a 32-bit int. No
        /// method here uses PreserveSig, so a failing HRESULT from any call surfaces as a
        /// COMException instead of a return code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void connect([In, MarshalAs(UnmanagedType.BStr)] string ip, [In] int port, [In, MarshalAs(UnmanagedType.BStr)] string userName, [In, MarshalAs(UnmanagedType.BStr)] string password);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void disconnect();

        /// <summary>
        /// The marshaller copies the returned BSTR into a managed string and then frees it, so
        /// callers never own native memory; the same holds for every BStr-returning method below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getVersion();

        /// <summary>
        /// Both bool arguments marshal as VARIANT_BOOL, the COM-method default, not as a four-byte
        /// Win32 BOOL. Any list of messages is passed as the single BSTR messages, and the int
        /// result is handed back unchanged from the COM method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern int startCall([In, MarshalAs(UnmanagedType.BStr)] string routing, [In] int priority, [In] bool bPartial, [In, MarshalAs(UnmanagedType.BStr)] string startChime, [In, MarshalAs(UnmanagedType.BStr)] string endChime, [In] bool bLiveSpeech, [In, MarshalAs(UnmanagedType.BStr)] string audioInput, [In, MarshalAs(UnmanagedType.BStr)] string messages, [In] int repeat);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void stopCall([In] int callId);

        /// <summary>
        /// Same shape as stopCall, an int identifier and no result; the two differ only in DispId
        /// and the COM method behind it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void abortCall([In] int callId);

        /// <summary>
        /// The call identifier is the same int type that startCall and createCall return, and
        /// routing is passed as one BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void addToCall([In] int callId, [In, MarshalAs(UnmanagedType.BStr)] string routing);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern void removeFromCall([In] int callId, [In, MarshalAs(UnmanagedType.BStr)] string routing);

        /// <summary>
        /// These four methods take no arguments and return nothing, so any failure can only show up
        /// as a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern void ackAllFaults();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern void resetAllFaults();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern void ackEvacAlarm();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern void resetEvacAlarm();

        /// <summary>
        /// MarshalAs IUnknown passes pUnk as a raw IUnknown pointer. Any COM object or runtime
        /// callable wrapper can be given, and a plain managed object gets a COM callable wrapper
        /// created for it. deregisterClientInterface takes no argument, so it cannot name which
        /// registration to drop.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern void registerClientInterface([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern void deregisterClientInterface();

        /// <summary>
        /// Any set of resources travels as the single string resources; the managed side does no
        /// splitting or checking of it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern void setSubscriptionResources([In] bool subscription, [In, MarshalAs(UnmanagedType.BStr)] string resources);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern void setSubscriptionFaultAlarm([In] bool subscription);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern void setSubscriptionEvacAlarm([In] bool subscription);

        /// <summary>
        /// Only year carries [In]. The other five are by-value ints, which marshal in only anyway,
        /// so all six behave the same. No range check happens on the managed side, so a value such
        /// as month 13 reaches the COM method as is.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        public virtual extern void setDateAndTime([In] int year, int month, int day, int hour, int minute, int second);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getNcoVersion();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern void incrementBgmVolume([In, MarshalAs(UnmanagedType.BStr)] string routing);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        public virtual extern void decrementBgmVolume([In, MarshalAs(UnmanagedType.BStr)] string routing);

        /// <summary>
        /// volume is a plain 32-bit int handed straight to the COM method, without any clamping on
        /// this side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        public virtual extern void setBgmVolume([In, MarshalAs(UnmanagedType.BStr)] string routing, [In] int volume);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        public virtual extern void addBgmRouting([In, MarshalAs(UnmanagedType.BStr)] string channel, [In, MarshalAs(UnmanagedType.BStr)] string routing);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        public virtual extern void removeBgmRouting([In, MarshalAs(UnmanagedType.BStr)] string channel, [In, MarshalAs(UnmanagedType.BStr)] string routing);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(25)]
        public virtual extern void setBgmRouting([In, MarshalAs(UnmanagedType.BStr)] string channel, [In, MarshalAs(UnmanagedType.BStr)] string routing);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(26)]
        public virtual extern void setSubscriptionBgmRouting([In] bool subscription, [In, MarshalAs(UnmanagedType.BStr)] string channel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(27)]
        public virtual extern int reportFault([In, MarshalAs(UnmanagedType.BStr)] string description);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(28)]
        public virtual extern void resolveFault([In] int eventId);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(29)]
        public virtual extern void ackFault([In] int eventId);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(30)]
        public virtual extern void resetFault([In] int eventId);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(31)]
        public virtual extern void setSubscriptionEvents([In] bool subscription, [In, ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventGroup")] TOIDiagEventGroup eventGroup);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(32)]
        public virtual extern void dummy_V0230();

        /// <summary>
        /// Takes the exact nine parameters of startCall in the same order and returns an int.
        /// startCreatedCall below takes an int callId, so that value can be passed to it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(33)]
        public virtual extern int createCall([In, MarshalAs(UnmanagedType.BStr)] string routing, [In] int priority, [In] bool bPartial, [In, MarshalAs(UnmanagedType.BStr)] string startChime, [In, MarshalAs(UnmanagedType.BStr)] string endChime, [In] bool bLiveSpeech, [In, MarshalAs(UnmanagedType.BStr)] string audioInput, [In, MarshalAs(UnmanagedType.BStr)] string messages, [In] int repeat);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(34)]
        public virtual extern void startCreatedCall([In] int callId);

        /// <summary>
        /// Each name query returns one BSTR. Any list is packed into that single string, and the
        /// managed side does no splitting, so the caller must parse it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(35)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getZoneNames([In, MarshalAs(UnmanagedType.BStr)] string group);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(36)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getZoneGroupNames();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(37)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getMessageNames();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(38)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getChimeNames();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(39)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getAudioInputNames();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(40)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getBgmChannelNames();

        /// <summary>
        /// Returns a plain int with no marshalling attributes, unlike the string queries around it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(41)]
        public virtual extern int getConfigId();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(42)]
        public virtual extern void setSubscriptionBgmVolume([In] bool subscription, [In, MarshalAs(UnmanagedType.BStr)] string channel);

        /// <summary>
        /// Extends the createCall argument set: bPartial is replaced by outputHandling, and
        /// stackingMode, stackingTimeout, callTiming and preMonitorDest are added. The enum
        /// parameters marshal as their underlying integer; ComAliasName only records the
        /// type-library name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(43)]
        public virtual extern int createCallEx([In, MarshalAs(UnmanagedType.BStr)] string routing, [In] int priority, [In, ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallOutputHandling")] TOICallOutputHandling outputHandling, [In, ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallStackingMode")] TOICallStackingMode stackingMode, [In] int stackingTimeout, [In, MarshalAs(UnmanagedType.BStr)] string startChime, [In, MarshalAs(UnmanagedType.BStr)] string endChime, [In] bool bLiveSpeech, [In, MarshalAs(UnmanagedType.BStr)] string audioInput, [In, MarshalAs(UnmanagedType.BStr)] string messages, [In] int repeat, [In, ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallTiming")] TOICallTiming callTiming, [In, MarshalAs(UnmanagedType.BStr)] string preMonitorDest);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(44)]
        public virtual extern void incrementBgmChannelVolume([In, MarshalAs(UnmanagedType.BStr)] string channel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(45)]
        public virtual extern void decrementBgmChannelVolume([In, MarshalAs(UnmanagedType.BStr)] string channel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(46)]
        public virtual extern void cancelAll();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(47)]
        public virtual extern void cancelLast();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(48)]
        public virtual extern void toggleBgmRouting([In, MarshalAs(UnmanagedType.BStr)] string channel, [In, MarshalAs(UnmanagedType.BStr)] string routing);

        /// <summary>
        /// abortEvacCalls has no [In] attribute, but a by-value bool is in only regardless and
        /// still marshals as VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(49)]
        public virtual extern void resetEvacAlarmEx(bool abortEvacCalls);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(50)]
        public virtual extern void setSubscriptionResourceFaultState([In] bool subscription, [In, MarshalAs(UnmanagedType.BStr)] string resources);

        /// <summary>
        /// Takes the thirteen createCallEx arguments in the same order, then four more ints:
        /// liveSpeechAtt, startChimeAtt, endChimeAtt and messageAtt. All seventeen values pass in
        /// only, and the int result comes back unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(51)]
        public virtual extern int createCallEx2([In, MarshalAs(UnmanagedType.BStr)] string routing, [In] int priority, [In, ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallOutputHandling")] TOICallOutputHandling outputHandling, [In, ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallStackingMode")] TOICallStackingMode stackingMode, [In] int stackingTimeout, [In, MarshalAs(UnmanagedType.BStr)] string startChime, [In, MarshalAs(UnmanagedType.BStr)] string endChime, [In] bool bLiveSpeech, [In, MarshalAs(UnmanagedType.BStr)] string audioInput, [In, MarshalAs(UnmanagedType.BStr)] string messages, [In] int repeat, [In, ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallTiming")] TOICallTiming callTiming, [In, MarshalAs(UnmanagedType.BStr)] string preMonitorDest, [In] int liveSpeechAtt, [In] int startChimeAtt, [In] int endChimeAtt, [In] int messageAtt);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(52)]
        public virtual extern void setSubscriptionUnitCount([In] bool subscription);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(53)]
        public virtual extern void activateVirtualControlInput([In, MarshalAs(UnmanagedType.BStr)] string virtualControlInput);

        /// <summary>
        /// deactivationType crosses as the integer value of the TOIVirtualControlInputDeactivation
        /// enum, so a value outside its named members is not rejected here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(54)]
        public virtual extern void deactivateVirtualControlInput([In, MarshalAs(UnmanagedType.BStr)] string virtualControlInput, [In, ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIVirtualControlInputDeactivation")] TOIVirtualControlInputDeactivation deactivationType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(55)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getVirtualControlInputNames();

        /// <summary>
        /// Same shape as the other subscription setters: a VARIANT_BOOL first, then a BSTR naming
        /// what the subscription covers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(56)]
        public virtual extern void setSubscriptionVirtualControlInputs([In] bool subscription, [In, MarshalAs(UnmanagedType.BStr)] string virtualControlInputs);

        /// <summary>
        /// Both unit queries return a single BSTR with no parsing on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(57)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getConfiguredUnits();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(58)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getConnectedUnits();
    }
}
