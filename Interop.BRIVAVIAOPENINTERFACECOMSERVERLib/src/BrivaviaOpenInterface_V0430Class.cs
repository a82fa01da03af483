/*
 * Declares the runtime-callable wrapper class for a COM coclass. Because the class is ComImport
 * and every method is extern, the runtime creates the COM object when the class is instantiated
 * and forwards each call to it. Strings cross as BSTR and enum arguments as their integer values.
 * The DispId on each member identifies it for dispatch calls, and the numbers run from 1 to 60
 * without gaps. The members cover connecting, starting and changing calls, background-music volume
 * and routing, faults and alarms, name lookups, and subscriptions whose notifications come through
 * the two source interfaces listed on the class.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib {
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeLibType(2) is the FCanCreate flag, which marks the coclass as creatable, and the Guid is
    /// its CLSID, so creating this class asks COM for that coclass. ComSourceInterfaces names the
    /// two event interfaces in one string, separated by null characters and ended by a double null.
    /// ClassInterface None means no class interface is generated for the wrapper.
    /// </summary>
    [TypeLibType(2)]
    [Guid("6BB80B20-3B2F-47CD-B65C-68ED88FE5216")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0430\0BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0430\0\0")]
    [ComImport()]
    public class BrivaviaOpenInterface_V0430Class : IBrivaviaOpenInterface_V0430, BrivaviaOpenInterface_V0430, DIBrivaviaOpenInterfaceEvents_V0430_Event, IBrivaviaOpenInterfaceEvents_V0430_Event {
        
        /// <summary>
        /// Takes an address, a port and credentials. Each string argument crosses as a BSTR and the
        /// port as a 32-bit int.
        /// </summary>
        [DispId(1)]
        public virtual extern void connect([In()] [MarshalAs(UnmanagedType.BStr)] string ip, [In()] int port, [In()] [MarshalAs(UnmanagedType.BStr)] string userName, [In()] [MarshalAs(UnmanagedType.BStr)] string password);
        
        [DispId(2)]
        public virtual extern void disconnect();
        
        /// <summary>
        /// The marshaler converts the returned BSTR into a managed string.
        /// </summary>
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getVersion();
        
        /// <summary>
        /// Starts a call in one step from routing, priority, chimes, audio input, messages and
        /// repeat, and returns an int. createCall at DispId 33 takes the same nine arguments.
        /// </summary>
        [DispId(4)]
        public virtual extern int startCall([In()] [MarshalAs(UnmanagedType.BStr)] string routing, [In()] int priority, [In()] bool bPartial, [In()] [MarshalAs(UnmanagedType.BStr)] string startChime, [In()] [MarshalAs(UnmanagedType.BStr)] string endChime, [In()] bool bLiveSpeech, [In()] [MarshalAs(UnmanagedType.BStr)] string audioInput, [In()] [MarshalAs(UnmanagedType.BStr)] string messages, [In()] int repeat);
        
        /// <summary>
        /// stopCall and abortCall each take only the int callId, the same parameter that addToCall
        /// and removeFromCall take alongside a routing string.
        /// </summary>
        [DispId(5)]
        public virtual extern void stopCall([In()] int callId);
        
        [DispId(6)]
        public virtual extern void abortCall([In()] int callId);
        
        [DispId(7)]
        public virtual extern void addToCall([In()] int callId, [In()] [MarshalAs(UnmanagedType.BStr)] string routing);
        
        [DispId(8)]
        public virtual extern void removeFromCall([In()] int callId, [In()] [MarshalAs(UnmanagedType.BStr)] string routing);
        
        /// <summary>
        /// The four fault and evacuation-alarm operations here take no arguments. resetEvacAlarmEx
        /// at DispId 49 adds an abortEvacCalls flag.
        /// </summary>
        [DispId(9)]
        public virtual extern void ackAllFaults();
        
        [DispId(10)]
        public virtual extern void resetAllFaults();
        
        [DispId(11)]
        public virtual extern void ackEvacAlarm();
        
        [DispId(12)]
        public virtual extern void resetEvacAlarm();
        
        /// <summary>
        /// pUnk is marshaled as an IUnknown pointer, so any COM-visible object can be passed.
        /// deregisterClientInterface takes no argument.
        /// </summary>
        [DispId(13)]
        public virtual extern void registerClientInterface([In()] [MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        
        [DispId(14)]
        public virtual extern void deregisterClientInterface();
        
        /// <summary>
        /// Each setSubscription member takes a bool subscription first, and some follow it with a
        /// resources or channel string.
        /// </summary>
        [DispId(15)]
        public virtual extern void setSubscriptionResources([In()] bool subscription, [In()] [MarshalAs(UnmanagedType.BStr)] string resources);
        
        [DispId(16)]
        public virtual extern void setSubscriptionFaultAlarm([In()] bool subscription);
        
        [DispId(17)]
        public virtual extern void setSubscriptionEvacAlarm([In()] bool subscription);
        
        /// <summary>
        /// Only year carries [In()], but the other ints are passed by value, and by-value ints are
        /// marshaled into the call only.
        /// </summary>
        [DispId(18)]
        public virtual extern void setDateAndTime([In()] int year, int month, int day, int hour, int minute, int second);
        
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getNcoVersion();
        
        /// <summary>
        /// incrementBgmVolume, decrementBgmVolume and setBgmVolume take a routing string.
        /// incrementBgmChannelVolume and decrementBgmChannelVolume at DispIds 44 and 45 take a
        /// channel string instead.
        /// </summary>
        [DispId(20)]
        public virtual extern void incrementBgmVolume([In()] [MarshalAs(UnmanagedType.BStr)] string routing);
        
        [DispId(21)]
        public virtual extern void decrementBgmVolume([In()] [MarshalAs(UnmanagedType.BStr)] string routing);
        
        [DispId(22)]
        public virtual extern void setBgmVolume([In()] [MarshalAs(UnmanagedType.BStr)] string routing, [In()] int volume);
        
        /// <summary>
        /// addBgmRouting, removeBgmRouting and setBgmRouting take a channel string and then a
        /// routing string, and toggleBgmRouting at DispId 48 takes the same pair in the same order.
        /// </summary>
        [DispId(23)]
        public virtual extern void addBgmRouting([In()] [MarshalAs(UnmanagedType.BStr)] string channel, [In()] [MarshalAs(UnmanagedType.BStr)] string routing);
        
        [DispId(24)]
        public virtual extern void removeBgmRouting([In()] [MarshalAs(UnmanagedType.BStr)] string channel, [In()] [MarshalAs(UnmanagedType.BStr)] string routing);
        
        [DispId(25)]
        public virtual extern void setBgmRouting([In()] [MarshalAs(UnmanagedType.BStr)] string channel, [In()] [MarshalAs(UnmanagedType.BStr)] string routing);
        
        [DispId(26)]
        public virtual extern void setSubscriptionBgmRouting([In()] bool subscription, [In()] [MarshalAs(UnmanagedType.BStr)] string channel);
        
        /// <summary>
        /// Takes a description and returns an int. resolveFault, ackFault and resetFault each take
        /// an int eventId.
        /// </summary>
        [DispId(27)]
        public virtual extern int reportFault([In()] [MarshalAs(UnmanagedType.BStr)] string description);
        
        [DispId(28)]
        public virtual extern void resolveFault([In()] int eventId);
        
        [DispId(29)]
        public virtual extern void ackFault([In()] int eventId);
        
        [DispId(30)]
        public virtual extern void resetFault([In()] int eventId);
        
        /// <summary>
        /// eventGroup is a TOIDiagEventGroup passed as its integer value, for example 2 for
        /// OIDEG_FAULTEVENTGROUP.
        /// </summary>
        [DispId(31)]
        public virtual extern void setSubscriptionEvents([In()] bool subscription, [In()] [ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventGroup")] TOIDiagEventGroup eventGroup);
        
        /// <summary>
        /// Takes no arguments and returns nothing. It occupies DispId 32, so createCall follows at
        /// 33.
        /// </summary>
        [DispId(32)]
        public virtual extern void dummy_V0230();
        
        /// <summary>
        /// Takes the same arguments as startCall and returns an int. startCreatedCall at DispId 34
        /// takes an int callId.
        /// </summary>
        [DispId(33)]
        public virtual extern int createCall([In()] [MarshalAs(UnmanagedType.BStr)] string routing, [In()] int priority, [In()] bool bPartial, [In()] [MarshalAs(UnmanagedType.BStr)] string startChime, [In()] [MarshalAs(UnmanagedType.BStr)] string endChime, [In()] bool bLiveSpeech, [In()] [MarshalAs(UnmanagedType.BStr)] string audioInput, [In()] [MarshalAs(UnmanagedType.BStr)] string messages, [In()] int repeat);
        
        [DispId(34)]
        public virtual extern void startCreatedCall([In()] int callId);
        
        /// <summary>
        /// getZoneNames takes a group string. It and each of the other name getters down to
        /// getBgmChannelNames return their whole result as a single BSTR.
        /// </summary>
        [DispId(35)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getZoneNames([In()] [MarshalAs(UnmanagedType.BStr)] string group);
        
        [DispId(36)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getZoneGroupNames();
        
        [DispId(37)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getMessageNames();
        
        [DispId(38)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getChimeNames();
        
        [DispId(39)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getAudioInputNames();
        
        [DispId(40)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getBgmChannelNames();
        
        [DispId(41)]
        public virtual extern int getConfigId();
        
        [DispId(42)]
        public virtual extern void setSubscriptionBgmVolume([In()] bool subscription, [In()] [MarshalAs(UnmanagedType.BStr)] string channel);
        
        /// <summary>
        /// Compared with createCall, bPartial is dropped, outputHandling, stackingMode and
        /// stackingTimeout follow priority, and callTiming and preMonitorDest follow repeat. The
        /// three enum arguments cross as integer values.
        /// </summary>
        [DispId(43)]
        public virtual extern int createCallEx([In()] [MarshalAs(UnmanagedType.BStr)] string routing, [In()] int priority, [In()] [ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallOutputHandling")] TOICallOutputHandling outputHandling, [In()] [ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallStackingMode")] TOICallStackingMode stackingMode, [In()] int stackingTimeout, [In()] [MarshalAs(UnmanagedType.BStr)] string startChime, [In()] [MarshalAs(UnmanagedType.BStr)] string endChime, [In()] bool bLiveSpeech, [In()] [MarshalAs(UnmanagedType.BStr)] string audioInput, [In()] [MarshalAs(UnmanagedType.BStr)] string messages, [In()] int repeat, [In()] [ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallTiming")] TOICallTiming callTiming, [In()] [MarshalAs(UnmanagedType.BStr)] string preMonitorDest);
        
        [DispId(44)]
        public virtual extern void incrementBgmChannelVolume([In()] [MarshalAs(UnmanagedType.BStr)] string channel);
        
        [DispId(45)]
        public virtual extern void decrementBgmChannelVolume([In()] [MarshalAs(UnmanagedType.BStr)] string channel);
        
        [DispId(46)]
        public virtual extern void cancelAll();
        
        [DispId(47)]
        public virtual extern void cancelLast();
        
        [DispId(48)]
        public virtual extern void toggleBgmRouting([In()] [MarshalAs(UnmanagedType.BStr)] string channel, [In()] [MarshalAs(UnmanagedType.BStr)] string routing);
        
        /// <summary>
        /// abortEvacCalls has no [In()] attribute, which makes no difference for a bool passed by
        /// value.
        /// </summary>
        [DispId(49)]
        public virtual extern void resetEvacAlarmEx(bool abortEvacCalls);
        
        [DispId(50)]
        public virtual extern void setSubscriptionResourceFaultState([In()] bool subscription, [In()] [MarshalAs(UnmanagedType.BStr)] string resources);
        
        /// <summary>
        /// Takes the thirteen createCallEx arguments in the same order and then four more ints:
        /// liveSpeechAtt, startChimeAtt, endChimeAtt and messageAtt.
        /// </summary>
        [DispId(51)]
        public virtual extern int createCallEx2(
                        [In()] [MarshalAs(UnmanagedType.BStr)] string routing, 
                        [In()] int priority, 
                        [In()] [ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallOutputHandling")] TOICallOutputHandling outputHandling, 
                        [In()] [ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallStackingMode")] TOICallStackingMode stackingMode, 
                        [In()] int stackingTimeout, 
                        [In()] [MarshalAs(UnmanagedType.BStr)] string startChime, 
                        [In()] [MarshalAs(UnmanagedType.BStr)] string endChime, 
                        [In()] bool bLiveSpeech, 
                        [In()] [MarshalAs(UnmanagedType.BStr)] string audioInput, 
                        [In()] [MarshalAs(UnmanagedType.BStr)] string messages, 
                        [In()] int repeat, 
                        [In()] [ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallTiming")] TOICallTiming callTiming, 
                        [In()] [MarshalAs(UnmanagedType.BStr)] string preMonitorDest, 
                        [In()] int liveSpeechAtt, 
                        [In()] int startChimeAtt, 
                        [In()] int endChimeAtt, 
                        [In()] int messageAtt);
        
        /// <summary>
        /// Takes only the subscription flag, like setSubscriptionFaultAlarm and
        /// setSubscriptionEvacAlarm.
        /// </summary>
        [DispId(52)]
        public virtual extern void setSubscriptionUnitCount([In()] bool subscription);

        /// <summary>
        /// activateVirtualControlInput takes just the input name. deactivateVirtualControlInput
        /// also takes a TOIVirtualControlInputDeactivation value, passed as an integer.
        /// </summary>
        [DispId(53)]
        public virtual extern void activateVirtualControlInput([In()][MarshalAs(UnmanagedType.BStr)] string virtualControlInput);

        [DispId(54)]
        public virtual extern void deactivateVirtualControlInput([In()][MarshalAs(UnmanagedType.BStr)] string virtualControlInput, [In()][ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIVirtualControlInputDeactivation")] TOIVirtualControlInputDeactivation deactivationType);

        [DispId(55)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getVirtualControlInputNames();

        /// <summary>
        /// Takes the flag and a single virtualControlInputs string.
        /// </summary>
        [DispId(56)]
        public virtual extern void setSubscriptionVirtualControlInputs([In()] bool subscription, [In()][MarshalAs(UnmanagedType.BStr)] string virtualControlInputs);


        /// <summary>
        /// getConfiguredUnits and getConnectedUnits each return one BSTR.
        /// </summary>
        [DispId(57)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getConfiguredUnits();

        [DispId(58)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getConnectedUnits();

        /// <summary>
        /// dummy_V0410 and dummy_V0430 take no arguments and fill DispIds 59 and 60, the last two
        /// of the class.
        /// </summary>
        [DispId(59)]
        public virtual extern void dummy_V0410();

        [DispId(60)]
        public virtual extern void dummy_V0430();
    }
}
