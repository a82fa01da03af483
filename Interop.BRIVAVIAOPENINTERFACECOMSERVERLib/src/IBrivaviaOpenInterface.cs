/*
 * Declares the dual COM interface that managed code calls to connect to the server, start and
 * manage calls, clear faults and alarms, register a client object, set subscriptions and set the
 * clock. The runtime implements every method by forwarding it through COM. None of them uses
 * PreserveSig, so a failing HRESULT reaches the caller as an exception instead of a return code.
 * startCall returns an int, and the later call methods name their target by an int callId.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    /// <summary>
    /// With no InterfaceType attribute the runtime treats this as dual: the Guid is the IID used in
    /// QueryInterface, vtable slots follow declaration order, and IDispatch callers use the DispId
    /// values.
    /// </summary>
    [Guid("DEDBAA87-6B98-40EB-9AF6-2E56AF4D9D18")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IBrivaviaOpenInterface
    {
        /// <summary>
        /// The port is a plain 32-bit int and the other three arguments cross as BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        void connect([MarshalAs(UnmanagedType.BStr), In] string ip, [In] int port, [MarshalAs(UnmanagedType.BStr), In] string userName, [MarshalAs(UnmanagedType.BStr), In] string password);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        void disconnect();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getVersion();

        /// <summary>
        /// The arguments travel by position, so reordering these parameters would hand the server
        /// the wrong values. The two bool flags marshal as VARIANT_BOOL, where true is -1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(4)]
        int startCall([MarshalAs(UnmanagedType.BStr), In] string routing, [In] int priority, [In] bool bPartial, [MarshalAs(UnmanagedType.BStr), In] string startChime, [MarshalAs(UnmanagedType.BStr), In] string endChime, [In] bool bLiveSpeech, [MarshalAs(UnmanagedType.BStr), In] string audioInput, [MarshalAs(UnmanagedType.BStr), In] string messages, [In] int repeat);

        /// <summary>
        /// stopCall, abortCall, addToCall and removeFromCall each identify the call by an int
        /// callId and return nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(5)]
        void stopCall([In] int callId);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(6)]
        void abortCall([In] int callId);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(7)]
        void addToCall([In] int callId, [MarshalAs(UnmanagedType.BStr), In] string routing);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(8)]
        void removeFromCall([In] int callId, [MarshalAs(UnmanagedType.BStr), In] string routing);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(9)]
        void ackAllFaults();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(10)]
        void resetAllFaults();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(11)]
        void ackEvacAlarm();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(12)]
        void resetEvacAlarm();

        /// <summary>
        /// pUnk crosses as a bare IUnknown, so the server has to QueryInterface it for anything
        /// further. A managed object passed here is exposed through a COM callable wrapper that the
        /// runtime creates.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(13)]
        void registerClientInterface([MarshalAs(UnmanagedType.IUnknown), In] object pUnk);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(14)]
        void deregisterClientInterface();

        /// <summary>
        /// All resources go in one BSTR beside the bool. The fault-alarm and evac-alarm variants
        /// take only the bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(15)]
        void setSubscriptionResources([In] bool subscription, [MarshalAs(UnmanagedType.BStr), In] string resources);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(16)]
        void setSubscriptionFaultAlarm([In] bool subscription);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(17)]
        void setSubscriptionEvacAlarm([In] bool subscription);

        /// <summary>
        /// Only year carries [In], but by-value ints are passed in either way, so all six marshal
        /// alike.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(18)]
        void setDateAndTime([In] int year, int month, int day, int hour, int minute, int second);
    }
}
