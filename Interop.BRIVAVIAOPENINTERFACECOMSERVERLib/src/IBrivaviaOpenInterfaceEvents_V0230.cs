/*
 * Extends the callback interface once more, redeclaring the seven inherited members with DispIds 1
 * to 7 in the same order and appending dummy_V0230 as member 8. It declares no delegates.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    /// <summary>
    /// The runtime lays out only the members this interface declares, so the seven repeats must
    /// come first and stay in order for each to keep its slot.
    /// </summary>
    [Guid("8869DBEE-3712-44DF-9DC0-0DC21FA422F7")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IBrivaviaOpenInterfaceEvents_V0230 : IBrivaviaOpenInterfaceEvents_V0220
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

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(7)]
        void diagEvent([In] int eventId, [ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIActionType"), In] TOIActionType action, [MarshalAs(UnmanagedType.IDispatch), In] object pDiagEvent);

        /// <summary>
        /// dummy_V0230 takes and returns nothing, yet it still occupies DispId 8 and the last
        /// vtable slot. Removing it would change the layout this interface presents to the server.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(8)]
        void dummy_V0230();
    }
}
