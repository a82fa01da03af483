/*
 * Wraps a COM class so that managed code can create it with new and call its methods directly.
 * Every method is an extern stub marked InternalCall, so the runtime forwards each call to the COM
 * object instead of running managed code. Strings cross as BSTRs, and a failing HRESULT from the
 * server surfaces as an exception. The methods cover connecting and disconnecting, creating and
 * controlling calls by an int id, Bgm routing and volume, faults and evac alarms, subscriptions,
 * and name lists for configured items. Events from the server reach managed handlers through the
 * event interfaces named in the class attributes.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// ComImport with this Guid makes the runtime activate the registered COM class with that CLSID
	/// when the class is constructed, and FCanCreate marks it creatable. ClassInterfaceType.None
	/// stops the runtime from generating a class interface, so members are reached only through the
	/// listed interfaces. ComSourceInterfaces takes one string in which the two event source
	/// interfaces are separated by a null character and the list ends with two of them; changing
	/// that string without keeping the separators breaks event hookup.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("B61C0BA6-F574-43FB-BD32-95271117B560"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0340\0BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0340\0\0")]
	public class BrivaviaOpenInterface_V0340Class : IBrivaviaOpenInterface_V0340, BrivaviaOpenInterface_V0340, DIBrivaviaOpenInterfaceEvents_V0340_Event, IBrivaviaOpenInterfaceEvents_V0340_Event
	{
		/// <summary>
		/// Late-bound IDispatch callers use these DispId values to pick a member, so each must
		/// match the server's own numbering. Renumbering one makes late-bound callers invoke a
		/// different method. connect passes ip, userName and password as BSTRs and port as an int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
		public virtual extern void connect([In, MarshalAs(UnmanagedType.BStr)] string ip, [In] int port, [In, MarshalAs(UnmanagedType.BStr)] string userName, [In, MarshalAs(UnmanagedType.BStr)] string password);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
		public virtual extern void disconnect();

		/// <summary>
		/// The marshaler turns the returned BSTR into a managed string and frees the BSTR.
		/// getNcoVersion and the get...Names methods below follow the same pattern.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(3)][return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string getVersion();

		/// <summary>
		/// startCall and createCall share one parameter list. Routing, chime, audio input and
		/// message names go as BSTRs, priority and repeat go as ints, and bPartial and bLiveSpeech
		/// go as bools. Each of the two returns an int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
		public virtual extern int startCall([In, MarshalAs(UnmanagedType.BStr)] string routing, [In] int priority, [In] bool bPartial, [In, MarshalAs(UnmanagedType.BStr)] string startChime, [In, MarshalAs(UnmanagedType.BStr)] string endChime, [In] bool bLiveSpeech, [In, MarshalAs(UnmanagedType.BStr)] string audioInput, [In, MarshalAs(UnmanagedType.BStr)] string messages, [In] int repeat);

		/// <summary>
		/// stopCall, abortCall, addToCall and removeFromCall all identify their target by an int
		/// callId, which is the same type that startCall and the create methods return.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
		public virtual extern void stopCall([In] int callId);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
		public virtual extern void abortCall([In] int callId);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
		public virtual extern void addToCall([In] int callId, [In, MarshalAs(UnmanagedType.BStr)] string routing);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
		public virtual extern void removeFromCall([In] int callId, [In, MarshalAs(UnmanagedType.BStr)] string routing);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
		public virtual extern void ackAllFaults();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
		public virtual extern void resetAllFaults();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
		public virtual extern void ackEvacAlarm();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
		public virtual extern void resetEvacAlarm();

		/// <summary>
		/// pUnk is marshaled as an IUnknown pointer, so for a managed object the runtime hands the
		/// server a COM-callable wrapper. deregisterClientInterface takes no argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
		public virtual extern void registerClientInterface([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
		public virtual extern void deregisterClientInterface();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
		public virtual extern void setSubscriptionResources([In] bool subscription, [In, MarshalAs(UnmanagedType.BStr)] string resources);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(16)]
		public virtual extern void setSubscriptionFaultAlarm([In] bool subscription);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(17)]
		public virtual extern void setSubscriptionEvacAlarm([In] bool subscription);

		/// <summary>
		/// Only year carries [In], but every by-value int is passed into the server either way, so
		/// the other five parameters marshal the same.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(18)]
		public virtual extern void setDateAndTime([In] int year, int month, int day, int hour, int minute, int second);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(19)][return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string getNcoVersion();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
		public virtual extern void incrementBgmVolume([In, MarshalAs(UnmanagedType.BStr)] string routing);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(21)]
		public virtual extern void decrementBgmVolume([In, MarshalAs(UnmanagedType.BStr)] string routing);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(22)]
		public virtual extern void setBgmVolume([In, MarshalAs(UnmanagedType.BStr)] string routing, [In] int volume);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(23)]
		public virtual extern void addBgmRouting([In, MarshalAs(UnmanagedType.BStr)] string channel, [In, MarshalAs(UnmanagedType.BStr)] string routing);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(24)]
		public virtual extern void removeBgmRouting([In, MarshalAs(UnmanagedType.BStr)] string channel, [In, MarshalAs(UnmanagedType.BStr)] string routing);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(25)]
		public virtual extern void setBgmRouting([In, MarshalAs(UnmanagedType.BStr)] string channel, [In, MarshalAs(UnmanagedType.BStr)] string routing);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(26)]
		public virtual extern void setSubscriptionBgmRouting([In] bool subscription, [In, MarshalAs(UnmanagedType.BStr)] string channel);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(27)]
		public virtual extern int reportFault([In, MarshalAs(UnmanagedType.BStr)] string description);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(28)]
		public virtual extern void resolveFault([In] int eventId);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(29)]
		public virtual extern void ackFault([In] int eventId);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(30)]
		public virtual extern void resetFault([In] int eventId);

		/// <summary>
		/// ComAliasName only records the type library's alias for the enum. The value itself is
		/// marshaled as the enum's underlying integer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(31)]
		public virtual extern void setSubscriptionEvents([In] bool subscription, [In, ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventGroup")] TOIDiagEventGroup eventGroup);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(32)]
		public virtual extern void dummy_V0230();

		/// <summary>
		/// createCall takes exactly the same arguments in the same order as startCall.
		/// startCreatedCall below takes an int callId.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(33)]
		public virtual extern int createCall([In, MarshalAs(UnmanagedType.BStr)] string routing, [In] int priority, [In] bool bPartial, [In, MarshalAs(UnmanagedType.BStr)] string startChime, [In, MarshalAs(UnmanagedType.BStr)] string endChime, [In] bool bLiveSpeech, [In, MarshalAs(UnmanagedType.BStr)] string audioInput, [In, MarshalAs(UnmanagedType.BStr)] string messages, [In] int repeat);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(34)]
		public virtual extern void startCreatedCall([In] int callId);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(35)][return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string getZoneNames([In, MarshalAs(UnmanagedType.BStr)] string group);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(36)][return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string getZoneGroupNames();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(37)][return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string getMessageNames();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(38)][return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string getChimeNames();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(39)][return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string getAudioInputNames();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(40)][return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string getBgmChannelNames();

		/// <summary>
		/// getConfigId returns a plain int, unlike the name getters around it, which return BSTRs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(41)]
		public virtual extern int getConfigId();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(42)]
		public virtual extern void setSubscriptionBgmVolume([In] bool subscription, [In, MarshalAs(UnmanagedType.BStr)] string channel);

		/// <summary>
		/// createCallEx inserts outputHandling, stackingMode and stackingTimeout after priority,
		/// and appends callTiming and preMonitorDest after repeat. COM binds arguments by position,
		/// so the order must match the server's signature exactly.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(43)]
		public virtual extern int createCallEx([In, MarshalAs(UnmanagedType.BStr)] string routing, [In] int priority, [In, ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallOutputHandling")] TOICallOutputHandling outputHandling, [In, ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallStackingMode")] TOICallStackingMode stackingMode, [In] int stackingTimeout, [In, MarshalAs(UnmanagedType.BStr)] string startChime, [In, MarshalAs(UnmanagedType.BStr)] string endChime, [In] bool bLiveSpeech, [In, MarshalAs(UnmanagedType.BStr)] string audioInput, [In, MarshalAs(UnmanagedType.BStr)] string messages, [In] int repeat, [In, ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallTiming")] TOICallTiming callTiming, [In, MarshalAs(UnmanagedType.BStr)] string preMonitorDest);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(44)]
		public virtual extern void incrementBgmChannelVolume([In, MarshalAs(UnmanagedType.BStr)] string channel);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(45)]
		public virtual extern void decrementBgmChannelVolume([In, MarshalAs(UnmanagedType.BStr)] string channel);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(46)]
		public virtual extern void cancelAll();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(47)]
		public virtual extern void cancelLast();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(48)]
		public virtual extern void toggleBgmRouting([In, MarshalAs(UnmanagedType.BStr)] string channel, [In, MarshalAs(UnmanagedType.BStr)] string routing);

		/// <summary>
		/// abortEvacCalls has no [In] attribute, but as a by-value bool it still flows only into
		/// the server.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(49)]
		public virtual extern void resetEvacAlarmEx(bool abortEvacCalls);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(50)]
		public virtual extern void setSubscriptionResourceFaultState([In] bool subscription, [In, MarshalAs(UnmanagedType.BStr)] string resources);

		/// <summary>
		/// createCallEx2 takes everything createCallEx does, in the same order, and then appends
		/// four int arguments: liveSpeechAtt, startChimeAtt, endChimeAtt and messageAtt.
		/// createCallEx stays callable beside it under its own DispId.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(51)]
		public virtual extern int createCallEx2([In, MarshalAs(UnmanagedType.BStr)] string routing, [In] int priority, [In, ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallOutputHandling")] TOICallOutputHandling outputHandling, [In, ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallStackingMode")] TOICallStackingMode stackingMode, [In] int stackingTimeout, [In, MarshalAs(UnmanagedType.BStr)] string startChime, [In, MarshalAs(UnmanagedType.BStr)] string endChime, [In] bool bLiveSpeech, [In, MarshalAs(UnmanagedType.BStr)] string audioInput, [In, MarshalAs(UnmanagedType.BStr)] string messages, [In] int repeat, [In, ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallTiming")] TOICallTiming callTiming, [In, MarshalAs(UnmanagedType.BStr)] string preMonitorDest, [In] int liveSpeechAtt, [In] int startChimeAtt, [In] int endChimeAtt, [In] int messageAtt);
	}
}
