/*
 * Extends the callback interface with bgmRouting and declares one delegate per member, each with
 * the same parameters as the member of the same name. The interface repeats all five base members
 * ahead of the new one. The runtime builds a COM interface's vtable only from the methods that
 * interface itself declares, in declaration order, and it does not lay inherited members out
 * again.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    /// <summary>
    /// ComVisible(false) keeps these delegates out of anything exposed to COM. Their parameter
    /// lists match the interface members one to one.
    /// </summary>
    [ComVisible(false)]
    public delegate void IBrivaviaOpenInterfaceEvents_V0210_bgmRoutingEventHandler([MarshalAs(UnmanagedType.BStr), In] string channel, [In] bool addition, [MarshalAs(UnmanagedType.BStr), In] string routing);

    [ComVisible(false)]
    public delegate void IBrivaviaOpenInterfaceEvents_V0210_callStateEventHandler([In] int callId, [ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallState"), In] TOICallState state);

    [ComVisible(false)]
    public delegate void IBrivaviaOpenInterfaceEvents_V0210_connectionBrokenEventHandler();

    [ComVisible(false)]
    public delegate void IBrivaviaOpenInterfaceEvents_V0210_evacAlarmStateEventHandler([ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState"), In] TOIAlarmState state);

    [ComVisible(false)]
    public delegate void IBrivaviaOpenInterfaceEvents_V0210_faultAlarmStateEventHandler([ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState"), In] TOIAlarmState state);

    [ComVisible(false)]
    public delegate void IBrivaviaOpenInterfaceEvents_V0210_resourceStateEventHandler([MarshalAs(UnmanagedType.BStr), In] string resources, [ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIResourceState"), In] TOIResourceState state, [In] int priority, [In] int callId);

    /// <summary>
    /// Dropping or reordering any redeclared member would move bgmRouting to another vtable slot,
    /// and vtable calls would then reach the wrong server method.
    /// </summary>
    [Guid("1B920251-4DA0-44DD-ABE7-2C5DE55022AC")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IBrivaviaOpenInterfaceEvents_V0210 : IBrivaviaOpenInterfaceEvents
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

        /// <summary>
        /// DispId 6 follows directly after the five inherited ids. addition crosses as VARIANT_BOOL
        /// and both strings cross as BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(6)]
        void bgmRouting([MarshalAs(UnmanagedType.BStr), In] string channel, [In] bool addition, [MarshalAs(UnmanagedType.BStr), In] string routing);
    }
}
