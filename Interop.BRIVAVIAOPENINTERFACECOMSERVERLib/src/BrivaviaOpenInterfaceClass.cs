/*
 * Exposes a COM class to .NET. None of the extern methods has a body: the runtime forwards each
 * call, identified by its DispId, to the COM object created from the class GUID. Strings cross the
 * boundary as BSTRs, and ints and bools are passed by value. The class also implements the event
 * interfaces named in ComSourceInterfaces, so .NET handlers can attach to events the COM object
 * raises. startCall is the only method that returns an int, and stopCall, abortCall, addToCall and
 * removeFromCall each take an int callId.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BRIVAVIAOPENINTERFACECOMSERVERLib {
	/// <summary>
	/// ClassInterfaceType.None means no class interface is generated, so callers reach the object
	/// only through the interfaces it implements. FCanCreate marks the class as creatable, so using
	/// new on this type creates the COM object identified by the Guid.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("2166CEAE-9B48-43B2-812C-DD296BE52554")]
	[ComSourceInterfaces("BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents\0BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents\0\0")]
	public class BrivaviaOpenInterfaceClass : IBrivaviaOpenInterface, BrivaviaOpenInterface, DIBrivaviaOpenInterfaceEvents_Event, IBrivaviaOpenInterfaceEvents_Event {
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
		/// The nine arguments go across in a fixed order, with the two bool flags placed between
		/// string arguments. Reordering these parameters would hand values to the wrong slots on
		/// the COM side.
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

		/// <summary>
		/// pUnk is marshalled as a raw IUnknown rather than a typed interface, so any COM-visible
		/// object can be passed in. The matching deregisterClientInterface takes no argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(13)]
		public virtual extern void registerClientInterface([In] [MarshalAs(UnmanagedType.IUnknown)] object pUnk);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(14)]
		public virtual extern void deregisterClientInterface();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		public virtual extern void setSubscriptionResources([In] bool subscription, [In] [MarshalAs(UnmanagedType.BStr)] string resources);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		public virtual extern void setSubscriptionFaultAlarm([In] bool subscription);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(17)]
		public virtual extern void setSubscriptionEvacAlarm([In] bool subscription);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(18)]
		public virtual extern void setDateAndTime([In] int year, int month, int day, int hour, int minute, int second);
	}
}
