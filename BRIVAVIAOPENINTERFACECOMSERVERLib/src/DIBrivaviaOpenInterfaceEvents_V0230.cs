/*
 * Declares the widest event dispinterface in this set. DispIds 1 to 7 match
 * DIBrivaviaOpenInterfaceEvents_V0220 in name and signature, and DispId 8, dummy_V0230, takes no
 * arguments. The COM source calls members through IDispatch by number. The eight hidden,
 * non-COM-visible delegates after the interface mirror those members one to one, so a managed
 * subscriber to any callback gets exactly the arguments the dispatched call carried. Each
 * interface in this set carries a different Guid.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;
    
    
    /// <summary>
    /// The Guid identifies this exact member list. Adding, removing or renumbering a member while
    /// keeping the Guid would leave the declaration disagreeing with what the source dispatches.
    /// </summary>
    [Guid("E5D77D8D-70CA-4CE0-8A50-C34F5EE72536")]
    [TypeLibType(4096)]
    [InterfaceType(2)]
    [ComImport()]
    public interface DIBrivaviaOpenInterfaceEvents_V0230
    {
        
        /// <summary>
        /// resources is the only BSTR in resourceState. priority and callId are plain ints, and the
        /// declaration enforces no range on them, so any value the source sends reaches the handler
        /// unchanged.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void resourceState([In(), MarshalAs(UnmanagedType.BStr)] string resources, [In(), ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIResourceState")] TOIResourceState state, [In()] int priority, [In()] int callId);
        
        /// <summary>
        /// faultAlarmState at DispId 2 and evacAlarmState at DispId 3 take the same enum, so only
        /// the DispId decides which handler runs.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void faultAlarmState([In(), ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState")] TOIAlarmState state);
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void evacAlarmState([In(), ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState")] TOIAlarmState state);
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void callState([In()] int callId, [In(), ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallState")] TOICallState state);
        
        /// <summary>
        /// PreserveSig on this no-argument callback, as on the others, means the void signature is
        /// taken literally and no HRESULT is mapped to an exception.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void connectionBroken();
        
        /// <summary>
        /// In bgmRouting, channel and routing are BSTRs converted to managed strings, and addition
        /// arrives as a bool.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void bgmRouting([In(), MarshalAs(UnmanagedType.BStr)] string channel, [In()] bool addition, [In(), MarshalAs(UnmanagedType.BStr)] string routing);
        
        /// <summary>
        /// diagEvent's pDiagEvent is typed object with IDispatch marshalling. A handler that keeps
        /// it holds a reference to the COM object itself rather than a snapshot of its state.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void diagEvent([In()] int eventId, [In(), ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIActionType")] TOIActionType action, [In(), MarshalAs(UnmanagedType.IDispatch)] object pDiagEvent);
        
        /// <summary>
        /// dummy_V0230 has DispId 8 and an empty signature, like connectionBroken. Its delegate
        /// takes no parameters either, so a handler learns only that the call happened.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void dummy_V0230();
    }
    /// <summary>
    /// Delegate class for event DIBrivaviaOpenInterfaceEvents_V0230.bgmRouting
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public delegate void DIBrivaviaOpenInterfaceEvents_V0230_bgmRoutingEventHandler([In(), MarshalAs(UnmanagedType.BStr)] string channel, [In()] bool addition, [In(), MarshalAs(UnmanagedType.BStr)] string routing);
    
    /// <summary>
    /// Delegate class for event DIBrivaviaOpenInterfaceEvents_V0230.callState
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public delegate void DIBrivaviaOpenInterfaceEvents_V0230_callStateEventHandler([In()] int callId, [In(), ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallState")] TOICallState state);
    
    /// <summary>
    /// Delegate class for event DIBrivaviaOpenInterfaceEvents_V0230.connectionBroken
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public delegate void DIBrivaviaOpenInterfaceEvents_V0230_connectionBrokenEventHandler();
    
    /// <summary>
    /// Delegate class for event DIBrivaviaOpenInterfaceEvents_V0230.diagEvent
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public delegate void DIBrivaviaOpenInterfaceEvents_V0230_diagEventEventHandler([In()] int eventId, [In(), ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIActionType")] TOIActionType action, [In(), MarshalAs(UnmanagedType.IDispatch)] object pDiagEvent);
    
    /// <summary>
    /// Delegate class for event DIBrivaviaOpenInterfaceEvents_V0230.dummy_V0230
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public delegate void DIBrivaviaOpenInterfaceEvents_V0230_dummy_V0230EventHandler();
    
    /// <summary>
    /// Delegate class for event DIBrivaviaOpenInterfaceEvents_V0230.evacAlarmState
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public delegate void DIBrivaviaOpenInterfaceEvents_V0230_evacAlarmStateEventHandler([In(), ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState")] TOIAlarmState state);
    
    /// <summary>
    /// Delegate class for event DIBrivaviaOpenInterfaceEvents_V0230.faultAlarmState
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public delegate void DIBrivaviaOpenInterfaceEvents_V0230_faultAlarmStateEventHandler([In(), ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState")] TOIAlarmState state);
    
    /// <summary>
    /// Delegate class for event DIBrivaviaOpenInterfaceEvents_V0230.resourceState
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public delegate void DIBrivaviaOpenInterfaceEvents_V0230_resourceStateEventHandler([In(), MarshalAs(UnmanagedType.BStr)] string resources, [In(), ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIResourceState")] TOIResourceState state, [In()] int priority, [In()] int callId);
    
}
