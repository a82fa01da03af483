/*
 * Exposes a second COM class to .NET with the same eighteen operations as
 * BrivaviaOpenInterfaceClass, plus eight more for background music volume and routing. None of the
 * extern methods has a body: the runtime forwards each call to the COM object created from this
 * class's GUID, marshalling strings as BSTRs. Because the class implements the two _V0210 event
 * interfaces listed in ComSourceInterfaces, .NET code can attach handlers to this object's events.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BRIVAVIAOPENINTERFACECOMSERVERLib {
	/// <summary>
	/// Wrapper for a separate COM class with its own CLSID and its own event interfaces, so
	/// handlers attached to BrivaviaOpenInterfaceClass do not see this class's events.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("BE7A139F-4816-4494-90AB-44CCE18210C4")]
	[ComSourceInterfaces("BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0210\0BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0210\0\0")]
	public class BrivaviaOpenInterface_V0210Class : IBrivaviaOpenInterface_V0210, BrivaviaOpenInterface_V0210, DIBrivaviaOpenInterfaceEvents_V0210_Event, IBrivaviaOpenInterfaceEvents_V0210_Event {
		/// <summary>
		/// DispIds 1 to 18 repeat the layout of BrivaviaOpenInterfaceClass; keep both in step,
		/// since one caller may use either class through matching ids.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern void connect([In] [MarshalAs(UnmanagedType.BStr)] string ip, [In] int port, [In] [MarshalAs(UnmanagedType.BStr)] string userName, [In] [MarshalAs(UnmanagedType.BStr)] string password);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		public virtual extern void disconnect();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string getVersion();

		/// <summary>
		/// startCall returns the only int result in this class, and stopCall, abortCall, addToCall
		/// and removeFromCall each take an int callId.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		public virtual extern int startCall([In] [MarshalAs(UnmanagedType.BStr)] string routing, [In] int priority, [In] bool bPartial, [In] [MarshalAs(UnmanagedType.BStr)] string startChime, [In] [MarshalAs(UnmanagedType.BStr)] string endChime, [In] bool bLiveSpeech, [In] [MarshalAs(UnmanagedType.BStr)] string audioInput, [In] [MarshalAs(UnmanagedType.BStr)] string messages, [In] int repeat);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		public virtual extern void stopCall([In] int callId);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		public virtual extern void abortCall([In] int callId);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		public virtual extern void addToCall([In] int callId, [In] [MarshalAs(UnmanagedType.BStr)] string routing);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		public virtual extern void removeFromCall([In] int callId, [In] [MarshalAs(UnmanagedType.BStr)] string routing);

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

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(13)]
		public virtual extern void registerClientInterface([In] [MarshalAs(UnmanagedType.IUnknown)] object pUnk);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(14)]
		public virtual extern void deregisterClientInterface();

		/// <summary>
		/// setSubscriptionResources and setSubscriptionBgmRouting both take a bool followed by a
		/// string. The fault alarm and evacuation alarm subscription methods take the bool alone.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		public virtual extern void setSubscriptionResources([In] bool subscription, [In] [MarshalAs(UnmanagedType.BStr)] string resources);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		public virtual extern void setSubscriptionFaultAlarm([In] bool subscription);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(17)]
		public virtual extern void setSubscriptionEvacAlarm([In] bool subscription);

		/// <summary>
		/// The date and time arrive as six separate ints rather than a DateTime, in year, month,
		/// day, hour, minute, second order, so the caller must split the value itself and keep that
		/// order.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(18)]
		public virtual extern void setDateAndTime([In] int year, int month, int day, int hour, int minute, int second);

		/// <summary>
		/// DispIds 19 and up exist only on this class; calling them needs this wrapper, not
		/// BrivaviaOpenInterfaceClass.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(19)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string getNcoVersion();

		/// <summary>
		/// Incrementing and decrementing take only a routing string and no step size. setBgmVolume
		/// at DispId 22 sets an absolute int volume for the same kind of routing string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(20)]
		public virtual extern void incrementBgmVolume([In] [MarshalAs(UnmanagedType.BStr)] string routing);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(21)]
		public virtual extern void decrementBgmVolume([In] [MarshalAs(UnmanagedType.BStr)] string routing);

		/// <summary>
		/// volume crosses as a plain int, and this wrapper passes any value straight through,
		/// negatives included, with no range check on the .NET side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(22)]
		public virtual extern void setBgmVolume([In] [MarshalAs(UnmanagedType.BStr)] string routing, [In] int volume);

		/// <summary>
		/// addBgmRouting, removeBgmRouting and setBgmRouting share the signature of a channel
		/// string followed by a routing string. Since both are strings, swapping them compiles
		/// without error, so keep channel first.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(23)]
		public virtual extern void addBgmRouting([In] [MarshalAs(UnmanagedType.BStr)] string channel, [In] [MarshalAs(UnmanagedType.BStr)] string routing);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(24)]
		public virtual extern void removeBgmRouting([In] [MarshalAs(UnmanagedType.BStr)] string channel, [In] [MarshalAs(UnmanagedType.BStr)] string routing);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(25)]
		public virtual extern void setBgmRouting([In] [MarshalAs(UnmanagedType.BStr)] string channel, [In] [MarshalAs(UnmanagedType.BStr)] string routing);

		/// <summary>
		/// Like setSubscriptionResources, this method takes the bool flag first, but it is followed
		/// by a channel string, the same channel argument the BGM routing methods use.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(26)]
		public virtual extern void setSubscriptionBgmRouting([In] bool subscription, [In] [MarshalAs(UnmanagedType.BStr)] string channel);
	}
}
