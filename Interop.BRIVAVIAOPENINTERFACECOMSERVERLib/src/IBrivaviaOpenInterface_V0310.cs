/*
 * Gives .NET code an early- and late-bound view of a COM interface: calls on a server object go
 * through a runtime-callable wrapper rather than through any managed implementation. By signature,
 * the methods cover a session (connect and disconnect), call creation and control by integer id,
 * background-music routing and volume, fault and evacuation-alarm handling, subscriptions, clock
 * setting and name queries. Each declaration fixes a vtable slot by its position, and a DispId for
 * IDispatch callers. No method sets PreserveSig, so a failing HRESULT from the server surfaces as
 * a managed exception rather than a return code.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport with this Guid makes the GUID the IID that the wrapper asks for through
    /// QueryInterface when an object is cast to this interface; if the server refuses it, the cast
    /// throws InvalidCastException. The TypeLibType value is the TypeLibTypeFlags sum of FDual (64)
    /// and FDispatchable (4096), so the interface is both vtable-callable and reachable through
    /// IDispatch.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("53A7D122-965C-4B69-9170-E91E74CD2141")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4160)]
    public interface IBrivaviaOpenInterface_V0310 : IBrivaviaOpenInterface_V0300
    {
        
        /// <summary>
        /// The CLR does not place a ComImport base interface's methods in a derived interface's
        /// vtable, so every slot is declared here, and slots are assigned in declaration order.
        /// Reordering, inserting or removing a member shifts every later slot and sends early-bound
        /// calls to the wrong server method. The three strings are passed as BSTRs and port as a
        /// 32-bit value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void connect([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ip, [System.Runtime.InteropServices.InAttribute()] int port, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string userName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string password);
        
        /// <summary>
        /// The void return hides the HRESULT: the wrapper checks it and throws for failure codes,
        /// so callers catch exceptions instead of testing a result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void disconnect();
        
        /// <summary>
        /// The server's BSTR result is received as an out/retval value, copied into a managed
        /// string and released by the marshaller, so the caller owns nothing unmanaged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getVersion();
        
        /// <summary>
        /// The two bool parameters have no MarshalAs, so in COM interop they default to
        /// VARIANT_BOOL, where true is -1 and false is 0. The int result comes from the method's
        /// retval slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        int startCall([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing, [System.Runtime.InteropServices.InAttribute()] int priority, [System.Runtime.InteropServices.InAttribute()] bool bPartial, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string startChime, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string endChime, [System.Runtime.InteropServices.InAttribute()] bool bLiveSpeech, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string audioInput, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string messages, [System.Runtime.InteropServices.InAttribute()] int repeat);
        
        /// <summary>
        /// callId is the same 32-bit integer type that startCall and createCall return.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void stopCall([System.Runtime.InteropServices.InAttribute()] int callId);
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void abortCall([System.Runtime.InteropServices.InAttribute()] int callId);
        
        /// <summary>
        /// routing is passed as a BSTR, like the routing argument of startCall.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void addToCall([System.Runtime.InteropServices.InAttribute()] int callId, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void removeFromCall([System.Runtime.InteropServices.InAttribute()] int callId, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void ackAllFaults();
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        void resetAllFaults();
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void ackEvacAlarm();
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        void resetEvacAlarm();
        
        /// <summary>
        /// pUnk is marshalled as a bare IUnknown pointer. A managed object passed here is exposed
        /// to the server through a COM-callable wrapper, and null reaches the server as a null
        /// pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        void registerClientInterface([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnk);
        
        /// <summary>
        /// Takes no argument, so the server cannot be told which registered interface to drop.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        void deregisterClientInterface();
        
        /// <summary>
        /// subscription crosses as a VARIANT_BOOL, and resources as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        void setSubscriptionResources([System.Runtime.InteropServices.InAttribute()] bool subscription, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string resources);
        
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        void setSubscriptionFaultAlarm([System.Runtime.InteropServices.InAttribute()] bool subscription);
        
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        void setSubscriptionEvacAlarm([System.Runtime.InteropServices.InAttribute()] bool subscription);
        
        /// <summary>
        /// Only year carries InAttribute. The other five ints are passed by value, so they are
        /// in-only whatever their attributes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        void setDateAndTime([System.Runtime.InteropServices.InAttribute()] int year, int month, int day, int hour, int minute, int second);
        
        /// <summary>
        /// Same marshalling as getVersion: a BSTR retval copied into a managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getNcoVersion();
        
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        void incrementBgmVolume([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);
        
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        void decrementBgmVolume([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);
        
        /// <summary>
        /// volume is a raw 32-bit value. No range is checked on the managed side, so any limit is
        /// the server's to enforce.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        void setBgmVolume([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing, [System.Runtime.InteropServices.InAttribute()] int volume);
        
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        void addBgmRouting([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string channel, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);
        
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        void removeBgmRouting([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string channel, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);
        
        /// <summary>
        /// Takes the same two BSTR arguments, in the same order, as addBgmRouting and
        /// removeBgmRouting.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        void setBgmRouting([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string channel, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);
        
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        void setSubscriptionBgmRouting([System.Runtime.InteropServices.InAttribute()] bool subscription, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string channel);
        
        /// <summary>
        /// The returned int is the same type as the eventId taken by resolveFault, ackFault and
        /// resetFault.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        int reportFault([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string description);
        
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        void resolveFault([System.Runtime.InteropServices.InAttribute()] int eventId);
        
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        void ackFault([System.Runtime.InteropServices.InAttribute()] int eventId);
        
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        void resetFault([System.Runtime.InteropServices.InAttribute()] int eventId);
        
        /// <summary>
        /// ComAliasName only records the type-library alias for the enum. The value itself crosses
        /// as the enum's underlying integer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        void setSubscriptionEvents([System.Runtime.InteropServices.InAttribute()] bool subscription, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventGroup")] TOIDiagEventGroup eventGroup);
        
        /// <summary>
        /// Even with no parameters or result, this member holds DispId 32 and a vtable slot.
        /// Removing it would shift createCall and every member after it by one slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        void dummy_V0230();
        
        /// <summary>
        /// The parameter list matches startCall's in order, types and marshalling, including
        /// VARIANT_BOOL flags and BSTR strings.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        int createCall([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing, [System.Runtime.InteropServices.InAttribute()] int priority, [System.Runtime.InteropServices.InAttribute()] bool bPartial, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string startChime, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string endChime, [System.Runtime.InteropServices.InAttribute()] bool bLiveSpeech, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string audioInput, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string messages, [System.Runtime.InteropServices.InAttribute()] int repeat);
        
        /// <summary>
        /// Takes the same kind of integer call id that createCall returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        void startCreatedCall([System.Runtime.InteropServices.InAttribute()] int callId);
        
        /// <summary>
        /// group goes in as a BSTR and the result comes back as a BSTR. The managed side does not
        /// parse it, so its layout is whatever the server produces.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getZoneNames([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string group);
        
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getZoneGroupNames();
        
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getMessageNames();
        
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getChimeNames();
        
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getAudioInputNames();
        
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string getBgmChannelNames();
        
        /// <summary>
        /// Returns a plain 32-bit value from the retval slot. No string conversion is involved.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        int getConfigId();
        
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        void setSubscriptionBgmVolume([System.Runtime.InteropServices.InAttribute()] bool subscription, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string channel);
        
        /// <summary>
        /// All thirteen arguments must keep this order, since the server reads them by position.
        /// The three alias-named enums cross as integers, the two bools as VARIANT_BOOL, and the
        /// six strings as BSTRs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        int createCallEx([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing, [System.Runtime.InteropServices.InAttribute()] int priority, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallOutputHandling")] TOICallOutputHandling outputHandling, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallStackingMode")] TOICallStackingMode stackingMode, [System.Runtime.InteropServices.InAttribute()] int stackingTimeout, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string startChime, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string endChime, [System.Runtime.InteropServices.InAttribute()] bool bLiveSpeech, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string audioInput, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string messages, [System.Runtime.InteropServices.InAttribute()] int repeat, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallTiming")] TOICallTiming callTiming, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string preMonitorDest);
        
        /// <summary>
        /// Addresses a channel by name, where incrementBgmVolume takes a routing string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        void incrementBgmChannelVolume([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string channel);
        
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        void decrementBgmChannelVolume([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string channel);
        
        /// <summary>
        /// Takes no arguments and gives no result beyond the HRESULT, which the wrapper turns into
        /// an exception on failure.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        void cancelAll();
        
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        void cancelLast();
        
        /// <summary>
        /// This member holds the last vtable slot and DispId 48. Adding a member after it is the
        /// only change that leaves every existing slot and DispId where it is.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        void toggleBgmRouting([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string channel, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);
    }
}
