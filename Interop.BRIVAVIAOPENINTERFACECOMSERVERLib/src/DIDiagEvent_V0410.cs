/*
 * Declares a late-bound COM dispatch interface that managed code uses to read the properties of
 * one diagnostic event object held by a COM server. Most members are parameterless getters. Two
 * take an index and four return nothing. Every call goes through IDispatch by the member's DispId,
 * not by its name or its position. No member has a managed body, so the runtime builds each call
 * and converts BSTR results to .NET strings and automation dates to DateTime. getNrWls2Slaves
 * supplies the count for the two indexed getters, and each of the four typed originator getters
 * has an untyped twin that returns the raw dispatch object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
	/// <summary>
	/// The Guid must match the server's interface identity, or the cast from the server object
	/// fails. InterfaceIsIDispatch routes every call through IDispatch::Invoke, so this declaration
	/// never depends on the server's vtable order, but each new member needs a DispId.
	/// </summary>
	[ComImport, Guid("4365C8BB-106D-4CAA-9B4F-411F1A57C7D3"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface DIDiagEvent_V0410
	{
		/// <summary>
		/// DispIds run from 1 to 65 without gaps, and each number selects the server member that
		/// answers. If a number is changed, the call reaches a different server member and the
		/// compiler gives no warning. ComAliasName only records the type-library alias name and
		/// does not change how the enum result is marshaled.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventType")]
		TOIDiagEventType getEventType();
		[DispId(2)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventGroup")]
		TOIDiagEventGroup getEventGroup();
		[DispId(3)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int getEventId();
		/// <summary>
		/// The four timestamps (DispIds 4, 6, 7 and 8) cover the add, acknowledge, resolve and
		/// reset steps. They pair one-to-one with the originator getters at DispIds 9 to 12 and 46
		/// to 49.
		/// </summary>
		[DispId(4)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		DateTime getEventAddTime();
		[DispId(5)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventState")]
		TOIDiagEventState getEventState();
		[DispId(6)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		DateTime getEventAckTime();
		[DispId(7)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		DateTime getEventResolveTime();
		[DispId(8)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		DateTime getEventResetTime();
		/// <summary>
		/// MarshalAs(Interface) wraps the returned COM pointer as IEventOriginator_V0220, and a
		/// null pointer from the server comes back as null. The acknowledge, resolve and reset
		/// getters that follow work the same way.
		/// </summary>
		[DispId(9)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEventOriginator_V0220 getAddEventOriginator();
		[DispId(10)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEventOriginator_V0220 getAcknowledgeEventOriginator();
		[DispId(11)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEventOriginator_V0220 getResolveEventOriginator();
		[DispId(12)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEventOriginator_V0220 getResetEventOriginator();
		/// <summary>
		/// The BSTR returned by the server is copied into a managed string, and the marshaler frees
		/// the native copy, so callers have nothing to release.
		/// </summary>
		[DispId(13)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string getSviName();
		[DispId(14)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int getSviId();
		[DispId(15)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string getSpareBoosterName();
		[DispId(16)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int getSpareBoosterSerialNr();
		/// <summary>
		/// Each of these name lists arrives as one string rather than an array. Callers split it
		/// themselves, and this declaration does not fix the separator.
		/// </summary>
		[DispId(17)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string getRemovedResourceNames();
		[DispId(18)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string getAddedResourceNames();
		[DispId(19)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string getCallAudioInputName();
		[DispId(20)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string getCallOutputsNames();
		[DispId(21)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string getCallStartChimesNames();
		[DispId(22)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string getCallEndChimesNames();
		[DispId(23)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string getCallMessagesNames();
		[DispId(24)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool isCallLiveSpeech();
		[DispId(25)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int getCallMessageRepeatCount();
		[DispId(26)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int getCallPriority();
		/// <summary>
		/// The configured and detected counts are separate ints. Any comparison between them
		/// happens in the caller.
		/// </summary>
		[DispId(27)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int getNrConfiguredCstExtensions();
		[DispId(28)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int getNrDetectedCstExtensions();
		[DispId(29)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int getErrorCode();
		/// <summary>
		/// The expected and loaded versions come back as strings. Comparing them as plain ordinal
		/// strings puts "1.10" before "1.9", so an ordering check needs parsing first. The HW and
		/// FW version pairs at DispIds 44/45 and 51/52 work the same way.
		/// </summary>
		[DispId(30)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string getExpectedConfigVersion();
		[DispId(31)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string getLoadedConfigVersion();
		[DispId(32)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool isEepromMemoryError();
		[DispId(33)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool isFlashMemoryError();
		[DispId(34)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string getMissingMessages();
		[DispId(35)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIChipType")]
		TOIChipType getChipType();
		[DispId(36)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string getErrorDescription();
		[DispId(37)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int getAmplifierNr();
		/// <summary>
		/// The three Subject getters (DispIds 38 to 40) return the same kinds of value as the
		/// add-time, type and add-originator getters (DispIds 4, 1 and 9), but read different
		/// server members.
		/// </summary>
		[DispId(38)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		DateTime getSubjectEventAddTime();
		[DispId(39)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventType")]
		TOIDiagEventType getSubjectEventType();
		[DispId(40)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEventOriginator_V0220 getSubjectEventOriginator();
		/// <summary>
		/// The count from getNrWls2Slaves bounds a loop over the indexed getters at DispIds 42 and
		/// 43, which share the same idx. What the server does with an out-of-range idx is decided
		/// on the server side.
		/// </summary>
		[DispId(41)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int getNrWls2Slaves();
		[DispId(42)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int getWls2SlaveAddress([In] int idx);
		[DispId(43)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string getWls2SlaveName([In] int idx);
		[DispId(44)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string getCurrentHWVersion();
		[DispId(45)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string getMinimalHWVersion();
		/// <summary>
		/// These untyped twins return the dispatch pointer as a plain object. Casting it to
		/// IEventOriginator_V0220 triggers a QueryInterface and fails with an InvalidCastException
		/// if the object lacks that interface. Using it as dynamic binds by name instead.
		/// </summary>
		[DispId(46)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object getAddEventOriginatorObject();
		[DispId(47)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object getAcknowledgeEventOriginatorObject();
		[DispId(48)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object getResolveEventOriginatorObject();
		[DispId(49)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object getResetEventOriginatorObject();
		/// <summary>
		/// This member holds DispId 50 and takes no arguments and returns no result. The members
		/// after it carry explicit DispIds, so their numbers do not depend on it.
		/// </summary>
		[DispId(50)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void dummy_V0300();
		[DispId(51)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string getCurrentFwVersion();
		[DispId(52)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string getRequiredFwVersion();
		[DispId(53)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string getCallMacroName();
		[DispId(54)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int getCallId();
		/// <summary>
		/// This getter returns a TOICallState value, while isCallAborted and getCallEndReason
		/// report the end of the call separately. The three are read with independent calls, so
		/// together they are not one atomic snapshot.
		/// </summary>
		[DispId(55)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallState")]
		TOICallState getCallStateCompleted();
		[DispId(56)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool isCallAborted();
		[DispId(57)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallEndReason")]
		TOICallEndReason getCallEndReason();
		[DispId(58)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int getOriginalCallId();
		[DispId(59)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallOutputHandling")]
		TOICallOutputHandling getCallOutputHandling();
		[DispId(60)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallTiming")]
		TOICallTiming getCallTiming();
		[DispId(61)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string getUnreachedResourceNames();
		/// <summary>
		/// DispIds 62, 63 and 64 are held by these three void members, which take no arguments.
		/// getZoneNames therefore sits at 65.
		/// </summary>
		[DispId(62)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void dummy_V0330();
		[DispId(63)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void dummy_V0340();
		[DispId(64)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void dummy_V0360();
		/// <summary>
		/// This is the highest DispId in use here. A member added to this declaration needs a
		/// DispId that is not already taken, matching the server's own numbering.
		/// </summary>
		[DispId(65)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string getZoneNames();
	}
}
