/*
 * Adds dummy_V0230 at DispId 32 to the 31 methods carried over from V0220, so this interface's
 * slots are those 31 followed by the new one. Casting a COM object to this type queries the server
 * for the GUID below and succeeds only when the server exposes this version. Code that needs only
 * the older methods can hold the V0220 type, which has a different GUID. Early-bound calls go
 * through the vtable and late-bound calls through IDispatch by DispId; strings travel as BSTRs,
 * and failing HRESULTs are thrown as exceptions.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
	/// <summary>
	/// Every member is declared again, in the same order and with the same DispIds as
	/// IBrivaviaOpenInterface_V0220. A ComImport interface gets no vtable slots from its base, so
	/// reordering or dropping any of these would shift every later slot. The server would then
	/// receive calls on the wrong method.
	/// </summary>
	[ComImport]
	[Guid("74226F48-E41B-4801-ACE4-799C1F3FC84C")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IBrivaviaOpenInterface_V0230 : IBrivaviaOpenInterface_V0220
	{
		//new member list of IBrivaviaOpenInterface_V0220

		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void connect([In][MarshalAs(UnmanagedType.BStr)] string ip, [In] int port, [In][MarshalAs(UnmanagedType.BStr)] string userName, [In][MarshalAs(UnmanagedType.BStr)] string password);

		/// <summary>
		/// Each DispId here matches V0220's, so a late-bound caller reaches the same method by
		/// number through either interface.
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void disconnect();

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string getVersion();

		/// <summary>
		/// The parameter types and MarshalAs settings must match the server's declaration exactly.
		/// If they differ, the arguments no longer line up with what the server reads, even though
		/// the slot is right. A VARIANT_BOOL is two bytes, for example, while a plain BOOL is four.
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
		/// The runtime hands the server an IUnknown pointer for pUnk. For a managed object this is
		/// a COM-callable wrapper that answers QueryInterface for the interfaces that object
		/// exposes to COM.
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

		/// <summary>
		/// As with startCall, the int comes from the retval parameter, and a failure HRESULT throws
		/// before any value is returned.
		/// </summary>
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
		/// This is the last repeated member. The V0230-only method declared after it must stay
		/// below it to keep the slot following these 31. Any further method added after that one
		/// needs a DispId not already in use.
		/// </summary>
		[DispId(31)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void setSubscriptionEvents([In] bool subscription, [In][ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventGroup")] TOIDiagEventGroup eventGroup);

		//interface specific member
		
		[DispId(32)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void dummy_V0230();
	}
}
