/*
 * Declares a dual COM event interface with a fixed GUID. Its methods report resource, fault alarm,
 * evac alarm, call, background-music, diagnostic, unit-count, virtual-input and connection
 * changes. Because it is ComImport and every member is InternalCall, the interface has no managed
 * bodies. Declaration order fixes the vtable slots for early-bound calls, and the DispId numbers 1
 * to 16 serve late-bound IDispatch calls. All parameters are input only. Strings cross as BSTRs,
 * and bool uses the COM interface default, VARIANT_BOOL.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// COM uses this GUID to identify the interface in QueryInterface. Changing it stops the type
    /// from matching the server's interface. FDual means callers may reach members either by slot
    /// or by DispId, so neither the slot order nor the DispIds may change.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("D3EBD019-0856-45F2-AD7F-DE3749FF29F6")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IBrivaviaOpenInterfaceEvents_V0430 : IBrivaviaOpenInterfaceEvents_V0410
    {
        /// <summary>
        /// The resources value arrives as one BSTR, not an array. The callId here has the same int
        /// type as the callId in callState, so the two events can be matched up.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void resourceState ([In()] [MarshalAs(UnmanagedType.BStr)] string resources, [In()] [System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIResourceState")] TOIResourceState state, [In()] int priority, [In()] int callId);
        
        /// <summary>
        /// Uses the same TOIAlarmState type as evacAlarmState. ComAliasName only records the
        /// type-library alias of the enum.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void faultAlarmState ([In()] [System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState")] TOIAlarmState state);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void evacAlarmState ([In()] [System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState")] TOIAlarmState state);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void callState ([In()] int callId, [In()] [System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallState")] TOICallState state);
        
        /// <summary>
        /// Takes no arguments, so a handler learns nothing beyond the fact that the event fired.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void connectionBroken ();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void bgmRouting ([In()] [MarshalAs(UnmanagedType.BStr)] string channel, [In()] bool addition, [In()] [MarshalAs(UnmanagedType.BStr)] string routing);
        
        /// <summary>
        /// pDiagEvent is marshalled as IDispatch, so the receiver gets a COM object reference whose
        /// members it must reach by late binding.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void diagEvent ([In()] int eventId, [In()] [System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIActionType")] TOIActionType action, [In()] [MarshalAs(UnmanagedType.IDispatch)] object pDiagEvent);
        
        /// <summary>
        /// Parameterless placeholder that holds DispId 8 and its vtable slot. Removing it would
        /// shift every later slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void dummy_V0230 ();
        
        /// <summary>
        /// Placeholder that keeps DispId 9 and its slot in place.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void dummy_V0300 ();
        
        /// <summary>
        /// Reports volume by channel name as a plain int. Nothing in the signature limits its
        /// range.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        void bgmVolume ([In()] [MarshalAs(UnmanagedType.BStr)] string channel, [In()] int volume);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void resourceFaultState ([In()] [MarshalAs(UnmanagedType.BStr)] string resources, [In()] [System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIResourceFaultState")] TOIResourceFaultState faultState);
        
        /// <summary>
        /// Placeholder that keeps DispId 12 and its slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        void dummy_V0340 ();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        void unitCount ([In()] int unitCount);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        void virtualControlInputState ([In()] [MarshalAs(UnmanagedType.BStr)] string virtualControlInputs, [In()] bool active);
        
        /// <summary>
        /// Placeholder that keeps DispId 15 and its slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        void dummy_V0410 ();
        
        /// <summary>
        /// Placeholder that keeps DispId 16, the last slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        void dummy_V0430 ();
    }
}
