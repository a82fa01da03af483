/*
 * Declares the dual callback interface whose five void members report resource, fault alarm, evac
 * alarm and call state, plus a broken connection. Every argument is [In].
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    /// <summary>
    /// The derived event interfaces redeclare these five members first, with the same DispIds 1 to
    /// 5.
    /// </summary>
    [Guid("574CBB7D-5685-47B0-A304-2A64CFED1370")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IBrivaviaOpenInterfaceEvents
    {
        /// <summary>
        /// The TOI enum arguments marshal as their underlying integers. ComAliasName only records
        /// the type library's name for the enum.
        /// </summary>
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
    }
}
