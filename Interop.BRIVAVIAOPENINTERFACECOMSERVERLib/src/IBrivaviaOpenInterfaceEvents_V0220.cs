/*
 * Extends the previous callback interface with diagEvent and adds seven delegates, one per member,
 * whose parameters match those members. The six inherited members are redeclared in the same order
 * with DispIds 1 to 6, so their vtable slots stay where the server expects them. diagEvent takes
 * slot and DispId 7.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    [ComVisible(false)]
    public delegate void IBrivaviaOpenInterfaceEvents_V0220_bgmRoutingEventHandler([MarshalAs(UnmanagedType.BStr), In] string channel, [In] bool addition, [MarshalAs(UnmanagedType.BStr), In] string routing);

    [ComVisible(false)]
    public delegate void IBrivaviaOpenInterfaceEvents_V0220_callStateEventHandler([In] int callId, [ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallState"), In] TOICallState state);

    [ComVisible(false)]
    public delegate void IBrivaviaOpenInterfaceEvents_V0220_connectionBrokenEventHandler();

    /// <summary>
    /// pDiagEvent arrives as an object backed by an IDispatch pointer. Its members can be reached
    /// through late binding, such as dynamic or Type.InvokeMember, or by casting it to a ComImport
    /// interface it implements. eventId arrives as an int and action as a TOIActionType.
    /// </summary>
    [ComVisible(false)]
    public delegate void IBrivaviaOpenInterfaceEvents_V0220_diagEventEventHandler([In] int eventId, [ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIActionType"), In] TOIActionType action, [MarshalAs(UnmanagedType.IDispatch), In] object pDiagEvent);

    [ComVisible(false)]
    public delegate void IBrivaviaOpenInterfaceEvents_V0220_evacAlarmStateEventHandler([ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState"), In] TOIAlarmState state);

    [ComVisible(false)]
    public delegate void IBrivaviaOpenInterfaceEvents_V0220_faultAlarmStateEventHandler([ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState"), In] TOIAlarmState state);

    [ComVisible(false)]
    public delegate void IBrivaviaOpenInterfaceEvents_V0220_resourceStateEventHandler([MarshalAs(UnmanagedType.BStr), In] string resources, [ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIResourceState"), In] TOIResourceState state, [In] int priority, [In] int callId);

    /// <summary>
    /// The base is IBrivaviaOpenInterfaceEvents_V0210, and through it IBrivaviaOpenInterfaceEvents,
    /// so an object of this type can be cast to either. Each cast makes the runtime QueryInterface
    /// for that interface's Guid.
    /// </summary>
    [Guid("A8C6DE71-965E-4D62-83E5-D0A59ACDFABF")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IBrivaviaOpenInterfaceEvents_V0220 : IBrivaviaOpenInterfaceEvents_V0210
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        void resourceState([MarshalAs(UnmanagedType.BStr), In] string resources, [ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIResourceState"), In] TOIResourceState state, [In] int priority, [In] int callId);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        void faultAlarmState([ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState"), In] TOIAlarmState state);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(3)]
        void evacAlarmState([ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState"), In] TOIAlarmState state);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(4)]
        void callState([In] int callId, [ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallState"), In] TOICallState state);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(5)]
        void connectionBroken();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(6)]
        void bgmRouting([MarshalAs(UnmanagedType.BStr), In] string channel, [In] bool addition, [MarshalAs(UnmanagedType.BStr), In] string routing);

        /// <summary>
        /// Marshaling the argument as IDispatch keeps it late-bound. Declaring a specific interface
        /// here would change what the runtime asks the server for.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(7)]
        void diagEvent([In] int eventId, [ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIActionType"), In] TOIActionType action, [MarshalAs(UnmanagedType.IDispatch), In] object pDiagEvent);
    }
}
