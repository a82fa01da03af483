/*
 * Declares a dual COM interface with 31 methods through which managed code drives a server:
 * connecting, starting and changing calls, faults and alarms, background-music volume and routing,
 * and event subscriptions. Each method is InternalCall with no body. The runtime forwards
 * early-bound calls through the COM vtable in declaration order, and late-bound callers reach the
 * same methods through IDispatch by DispId. Strings cross as BSTRs. No method uses PreserveSig, so
 * a failing HRESULT from the server surfaces as an exception rather than a return value.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
	/// <summary>
	/// Casting a COM object to this type makes the runtime call QueryInterface with this GUID, and
	/// the cast throws InvalidCastException if the server does not expose it. FDual means callers
	/// may use either the vtable or IDispatch, so both the slot order and the DispIds must match
	/// the server's type library.
	/// </summary>
	[ComImport]
	[Guid("2B1DC2B6-3450-4210-86DB-C0D9F4DEE949")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IBrivaviaOpenInterface_V0220 : IBrivaviaOpenInterface_V0210
	{

		/// <summary>
		/// Late-bound IDispatch callers look methods up by DispId, while vtable callers depend only
		/// on declaration position, so moving this or any later declaration shifts every slot after
		/// it.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void connect([In][MarshalAs(UnmanagedType.BStr)] string ip, [In] int port, [In][MarshalAs(UnmanagedType.BStr)] string userName, [In][MarshalAs(UnmanagedType.BStr)] string password);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void disconnect();

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string getVersion();

		/// <summary>
		/// The int result is the server's [out, retval] value, not the HRESULT, which the runtime
		/// checks first. The bool parameters marshal as VARIANT_BOOL by default in COM interop, so
		/// true crosses as -1.
		/// </summary>
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int startCall([In][MarshalAs(UnmanagedType.BStr)] string routing, [In] int priority, [In] bool bPartial, [In][MarshalAs(UnmanagedType.BStr)] string startChime, [In][MarshalAs(UnmanagedType.BStr)] string endChime, [In] bool bLiveSpeech, [In][MarshalAs(UnmanagedType.BStr)] string audioInput, [In][MarshalAs(UnmanagedType.BStr)] string messages, [In] int repeat);

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void stopCall([In] int callId);

		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void abortCall([In] int callId);

		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void addToCall([In] int callId, [In][MarshalAs(UnmanagedType.BStr)] string routing);

		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void removeFromCall([In] int callId, [In][MarshalAs(UnmanagedType.BStr)] string routing);

		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ackAllFaults();

		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void resetAllFaults();

		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ackEvacAlarm();

		[DispId(12)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void resetEvacAlarm();

		/// <summary>
		/// The object crosses as a bare IUnknown whatever its managed type, so the server can only
		/// reach it through QueryInterface.
		/// </summary>
		[DispId(13)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void registerClientInterface([In][MarshalAs(UnmanagedType.IUnknown)] object pUnk);

		[DispId(14)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void deregisterClientInterface();

		[DispId(15)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void setSubscriptionResources([In] bool subscription, [In][MarshalAs(UnmanagedType.BStr)] string resources);

		[DispId(16)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void setSubscriptionFaultAlarm([In] bool subscription);

		[DispId(17)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void setSubscriptionEvacAlarm([In] bool subscription);

		/// <summary>
		/// Only year carries [In], but by-value ints marshal inward anyway, so all six arrive as
		/// plain 32-bit values.
		/// </summary>
		[DispId(18)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void setDateAndTime([In] int year, int month, int day, int hour, int minute, int second);

		[DispId(19)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string getNcoVersion();

		[DispId(20)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void incrementBgmVolume([In][MarshalAs(UnmanagedType.BStr)] string routing);

		[DispId(21)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void decrementBgmVolume([In][MarshalAs(UnmanagedType.BStr)] string routing);

		[DispId(22)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void setBgmVolume([In][MarshalAs(UnmanagedType.BStr)] string routing, [In] int volume);

		[DispId(23)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void addBgmRouting([In][MarshalAs(UnmanagedType.BStr)] string channel, [In][MarshalAs(UnmanagedType.BStr)] string routing);

		[DispId(24)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void removeBgmRouting([In][MarshalAs(UnmanagedType.BStr)] string channel, [In][MarshalAs(UnmanagedType.BStr)] string routing);

		[DispId(25)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void setBgmRouting([In][MarshalAs(UnmanagedType.BStr)] string channel, [In][MarshalAs(UnmanagedType.BStr)] string routing);

		[DispId(26)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void setSubscriptionBgmRouting([In] bool subscription, [In][MarshalAs(UnmanagedType.BStr)] string channel);

		[DispId(27)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int reportFault([In][MarshalAs(UnmanagedType.BStr)] string description);

		[DispId(28)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void resolveFault([In] int eventId);

		[DispId(29)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ackFault([In] int eventId);

		[DispId(30)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void resetFault([In] int eventId);

		/// <summary>
		/// ComAliasName only records the type-library typedef name; the enum crosses as its
		/// underlying integer.
		/// </summary>
		[DispId(31)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void setSubscriptionEvents([In] bool subscription, [In][ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventGroup")] TOIDiagEventGroup eventGroup);
	}
}
