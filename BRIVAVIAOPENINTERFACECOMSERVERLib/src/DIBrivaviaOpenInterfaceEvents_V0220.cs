/*
 * Repeats the callbacks of DIBrivaviaOpenInterfaceEvents_V0210 at DispIds 1 to 6 with identical
 * signatures and adds diagEvent at DispId 7, under a Guid of its own. A dispatched call reaches a
 * method by DispId, and each argument is converted from its VARIANT to the declared type. The
 * seven delegates that follow copy the seven methods' parameter lists one for one, so managed
 * handlers receive the same values the call carried.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;
    
    
    /// <summary>
    /// Because the interface is dispatch-only (InterfaceType 2), there is no vtable layout to
    /// preserve. Member order in this declaration does not matter, while the DispIds and the Guid
    /// do.
    /// </summary>
    [Guid("70176AE3-0489-4246-8A0B-05A5CECEF010")]
    [TypeLibType(4096)]
    [InterfaceType(2)]
    [ComImport()]
    public interface DIBrivaviaOpenInterfaceEvents_V0220
    {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void resourceState([In(), MarshalAs(UnmanagedType.BStr)] string resources, [In(), ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIResourceState")] TOIResourceState state, [In()] int priority, [In()] int callId);
        
        /// <summary>
        /// faultAlarmState and evacAlarmState share the TOIAlarmState parameter type, so the same
        /// enum values describe both alarms. Only the DispId tells the two calls apart.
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
        /// connectionBroken at DispId 5 carries nothing, so a handler gets no detail beyond the
        /// call itself.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void connectionBroken();
        
        /// <summary>
        /// bgmRouting keeps DispId 6 and the same channel, addition, routing order as in the V0210
        /// interface.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void bgmRouting([In(), MarshalAs(UnmanagedType.BStr)] string channel, [In()] bool addition, [In(), MarshalAs(UnmanagedType.BStr)] string routing);
        
        /// <summary>
        /// diagEvent is the only member here with an object argument. pDiagEvent is marshalled as
        /// an IDispatch pointer, so a handler receives a COM object that it reaches through late
        /// binding or a cast to an interface the object implements. eventId and the TOIActionType
        /// value arrive as a plain int and an enum.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void diagEvent([In()] int eventId, [In(), ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIActionType")] TOIActionType action, [In(), MarshalAs(UnmanagedType.IDispatch)] object pDiagEvent);
    }
    /// <summary>
    /// Delegate class for event DIBrivaviaOpenInterfaceEvents_V0220.bgmRouting
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public delegate void DIBrivaviaOpenInterfaceEvents_V0220_bgmRoutingEventHandler([In(), MarshalAs(UnmanagedType.BStr)] string channel, [In()] bool addition, [In(), MarshalAs(UnmanagedType.BStr)] string routing);
    
    /// <summary>
    /// Delegate class for event DIBrivaviaOpenInterfaceEvents_V0220.callState
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public delegate void DIBrivaviaOpenInterfaceEvents_V0220_callStateEventHandler([In()] int callId, [In(), ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallState")] TOICallState state);
    
    /// <summary>
    /// Delegate class for event DIBrivaviaOpenInterfaceEvents_V0220.connectionBroken
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public delegate void DIBrivaviaOpenInterfaceEvents_V0220_connectionBrokenEventHandler();
    
    /// <summary>
    /// Delegate class for event DIBrivaviaOpenInterfaceEvents_V0220.diagEvent
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public delegate void DIBrivaviaOpenInterfaceEvents_V0220_diagEventEventHandler([In()] int eventId, [In(), ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIActionType")] TOIActionType action, [In(), MarshalAs(UnmanagedType.IDispatch)] object pDiagEvent);
    
    /// <summary>
    /// Delegate class for event DIBrivaviaOpenInterfaceEvents_V0220.evacAlarmState
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public delegate void DIBrivaviaOpenInterfaceEvents_V0220_evacAlarmStateEventHandler([In(), ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState")] TOIAlarmState state);
    
    /// <summary>
    /// Delegate class for event DIBrivaviaOpenInterfaceEvents_V0220.faultAlarmState
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public delegate void DIBrivaviaOpenInterfaceEvents_V0220_faultAlarmStateEventHandler([In(), ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState")] TOIAlarmState state);
    
    /// <summary>
    /// Delegate class for event DIBrivaviaOpenInterfaceEvents_V0220.resourceState
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public delegate void DIBrivaviaOpenInterfaceEvents_V0220_resourceStateEventHandler([In(), MarshalAs(UnmanagedType.BStr)] string resources, [In(), ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIResourceState")] TOIResourceState state, [In()] int priority, [In()] int callId);
}
