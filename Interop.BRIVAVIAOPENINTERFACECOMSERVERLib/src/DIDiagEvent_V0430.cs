/*
 * Declares a late-bound COM dispatch interface through which managed code reads one diagnostic
 * event from a COM server. It exposes the event's type, group, id and state, four timestamps, an
 * originator for each of those steps, and many detail fields whose meaning varies with the event.
 * Each call is routed by its DispId through IDispatch::Invoke to the server, which produces the
 * result. The managed side keeps no state, so every call goes back to the server. Originators come
 * back either as the typed IEventOriginator_V0220 wrapper or as a plain IDispatch object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
	/// <summary>
	/// The Guid is the identity COM uses when the wrapper is queried for this interface, so it must
	/// match the server's type library. With InterfaceIsIDispatch, calls bind by DispId and not by
	/// position in this list. Members may therefore be reordered, but no DispId may change or
	/// repeat.
	/// </summary>
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("A2FA78C3-EABB-4DD8-AEBF-062142FC28A6")]
	public interface DIDiagEvent_V0430
	{
		/// <summary>
		/// ComAliasName records the type-library name of the returned enum. The number the server
		/// returns is cast to TOIDiagEventType as it is, so a value the enum does not name still
		/// arrives as that raw number.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
		[return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventType")]
		TOIDiagEventType getEventType();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
		[return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventGroup")]
		TOIDiagEventGroup getEventGroup();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
		int getEventId();

		/// <summary>
		/// The server's automation DATE is converted to DateTime. The times at DispIds 4, 6, 7 and
		/// 8 all arrive this way. Nothing in this declaration marks a step that has not happened,
		/// so in that case the value is whatever the server sends.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
		DateTime getEventAddTime();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
		[return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventState")]
		TOIDiagEventState getEventState();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
		DateTime getEventAckTime();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
		DateTime getEventResolveTime();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
		DateTime getEventResetTime();

		/// <summary>
		/// Returns a runtime-callable wrapper cast to IEventOriginator_V0220. A null interface
		/// pointer from the server becomes null here, so check the result before calling through
		/// it. DispIds 9 to 12 follow the same order as the four time getters: add, acknowledge,
		/// resolve, reset.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEventOriginator_V0220 getAddEventOriginator();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEventOriginator_V0220 getAcknowledgeEventOriginator();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEventOriginator_V0220 getResolveEventOriginator();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(12)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEventOriginator_V0220 getResetEventOriginator();

		/// <summary>
		/// The returned BSTR is converted to a managed string. A null BSTR becomes null rather than
		/// an empty string, and this holds for every BStr getter below.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(13)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string getSviName();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(14)]
		int getSviId();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(15)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string getSpareBoosterName();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(16)]
		int getSpareBoosterSerialNr();

		/// <summary>
		/// Each *Names getter returns a single string. Any list inside it is packed by the server,
		/// and nothing here splits it.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(17)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string getRemovedResourceNames();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(18)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string getAddedResourceNames();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(19)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string getCallAudioInputName();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(20)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string getCallOutputsNames();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(21)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string getCallStartChimesNames();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(22)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string getCallEndChimesNames();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(23)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string getCallMessagesNames();

		/// <summary>
		/// The automation boolean result is converted to a .NET bool, with any nonzero value read
		/// as true.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(24)]
		bool isCallLiveSpeech();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(25)]
		int getCallMessageRepeatCount();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(26)]
		int getCallPriority();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(27)]
		int getNrConfiguredCstExtensions();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(28)]
		int getNrDetectedCstExtensions();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(29)]
		int getErrorCode();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(30)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string getExpectedConfigVersion();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(31)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string getLoadedConfigVersion();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(32)]
		bool isEepromMemoryError();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(33)]
		bool isFlashMemoryError();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(34)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string getMissingMessages();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(35)]
		[return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIChipType")]
		TOIChipType getChipType();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(36)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string getErrorDescription();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(37)]
		int getAmplifierNr();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(38)]
		DateTime getSubjectEventAddTime();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(39)]
		[return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventType")]
		TOIDiagEventType getSubjectEventType();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(40)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEventOriginator_V0220 getSubjectEventOriginator();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(41)]
		int getNrWls2Slaves();

		/// <summary>
		/// idx is passed by value, and this declaration places no bound on it. Its valid range, and
		/// what happens outside it, are decided by the server, as they are for getWls2SlaveName
		/// below.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(42)]
		int getWls2SlaveAddress([In] int idx);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(43)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string getWls2SlaveName([In] int idx);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(44)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string getCurrentHWVersion();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(45)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string getMinimalHWVersion();

		/// <summary>
		/// Unlike the typed getters at DispIds 9 to 12, these four return the originator as a plain
		/// IDispatch object. The caller either binds to it late, for example through dynamic or
		/// InvokeMember, or casts it to an interface it supports.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(46)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object getAddEventOriginatorObject();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(47)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object getAcknowledgeEventOriginatorObject();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(48)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object getResolveEventOriginatorObject();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(49)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object getResetEventOriginatorObject();

		/// <summary>
		/// Takes and returns nothing. Because every DispId is set explicitly, deleting this
		/// declaration would leave DispIds 51 onward unchanged. Calling it still sends an Invoke
		/// for id 50 to the server.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(50)]
		void dummy_V0300();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(51)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string getCurrentFwVersion();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(52)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string getRequiredFwVersion();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(53)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string getCallMacroName();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(54)]
		int getCallId();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(55)]
		[return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallState")]
		TOICallState getCallStateCompleted();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(56)]
		bool isCallAborted();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(57)]
		[return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallEndReason")]
		TOICallEndReason getCallEndReason();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(58)]
		int getOriginalCallId();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(59)]
		[return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallOutputHandling")]
		TOICallOutputHandling getCallOutputHandling();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(60)]
		[return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallTiming")]
		TOICallTiming getCallTiming();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(61)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string getUnreachedResourceNames();

		/// <summary>
		/// Like dummy_V0300, this and the members at DispIds 63, 64 and 66 take and return nothing.
		/// Each one still occupies its id.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(62)]
		void dummy_V0330();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(63)]
		void dummy_V0340();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(64)]
		void dummy_V0360();

		/// <summary>
		/// Sits at DispId 65 between the no-result members. What binds the call is the value 65,
		/// not where the line appears.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(65)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string getZoneNames();

		/// <summary>
		/// The last declared DispId is 66. Any new member needs an id the server also assigns to
		/// the same operation.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(66)]
		void dummy_V0430();
	}
}
