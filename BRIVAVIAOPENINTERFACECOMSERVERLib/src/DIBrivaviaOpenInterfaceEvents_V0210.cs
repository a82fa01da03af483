/*
 * Extends the base event set with a sixth callback, bgmRouting, under its own interface GUID.
 * DispIds 1 to 5 keep the same signatures as DIBrivaviaOpenInterfaceEvents, so a sink written for
 * those calls still matches them. After the interface, one delegate per callback repeats each
 * method's parameters and marshalling attributes. These delegates are hidden and marked not
 * COM-visible, so they serve only the managed side in handing each dispatched call to subscribers.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;
    
    
    /// <summary>
    /// InterfaceType(2) makes this a pure dispinterface, so calls arrive through IDispatch::Invoke.
    /// Its Guid differs from the base interface, so the two are separate event interfaces even
    /// where their members coincide.
    /// </summary>
    [Guid("EEABE9DB-4DF1-43C0-83D1-5F6550E5AA59")]
    [TypeLibType(4096)]
    [InterfaceType(2)]
    [ComImport()]
    public interface DIBrivaviaOpenInterfaceEvents_V0210
    {
        
        /// <summary>
        /// DispIds 1 to 5 repeat the base interface one for one. Renumbering any of them would
        /// route a dispatched call to the wrong method or to none.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void resourceState([In(), MarshalAs(UnmanagedType.BStr)] string resources, [In(), ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIResourceState")] TOIResourceState state, [In()] int priority, [In()] int callId);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void faultAlarmState([In(), ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState")] TOIAlarmState state);
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void evacAlarmState([In(), ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState")] TOIAlarmState state);
        
        /// <summary>
        /// callState carries the same int callId that resourceState receives, paired here with a
        /// TOICallState value.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void callState([In()] int callId, [In(), ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallState")] TOICallState state);
        
        /// <summary>
        /// connectionBroken takes no arguments and is the only member in this interface with an
        /// empty signature.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void connectionBroken();
        
        /// <summary>
        /// bgmRouting is new at DispId 6: a bool sits between two BSTR strings. The delegate for
        /// this event repeats this exact parameter list and its attributes, so any change here has
        /// to be made there too.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void bgmRouting([In(), MarshalAs(UnmanagedType.BStr)] string channel, [In()] bool addition, [In(), MarshalAs(UnmanagedType.BStr)] string routing);
    }
    /// <summary>
    /// Delegate class for event DIBrivaviaOpenInterfaceEvents_V0210.bgmRouting
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public delegate void DIBrivaviaOpenInterfaceEvents_V0210_bgmRoutingEventHandler([In(), MarshalAs(UnmanagedType.BStr)] string channel, [In()] bool addition, [In(), MarshalAs(UnmanagedType.BStr)] string routing);
    
    /// <summary>
    /// Delegate class for event DIBrivaviaOpenInterfaceEvents_V0210.callState
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public delegate void DIBrivaviaOpenInterfaceEvents_V0210_callStateEventHandler([In()] int callId, [In(), ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallState")] TOICallState state);
    
    /// <summary>
    /// Delegate class for event DIBrivaviaOpenInterfaceEvents_V0210.connectionBroken
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public delegate void DIBrivaviaOpenInterfaceEvents_V0210_connectionBrokenEventHandler();
    
    /// <summary>
    /// Delegate class for event DIBrivaviaOpenInterfaceEvents_V0210.evacAlarmState
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public delegate void DIBrivaviaOpenInterfaceEvents_V0210_evacAlarmStateEventHandler([In(), ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState")] TOIAlarmState state);
    
    /// <summary>
    /// Delegate class for event DIBrivaviaOpenInterfaceEvents_V0210.faultAlarmState
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public delegate void DIBrivaviaOpenInterfaceEvents_V0210_faultAlarmStateEventHandler([In(), ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState")] TOIAlarmState state);
    
    /// <summary>
    /// Delegate class for event DIBrivaviaOpenInterfaceEvents_V0210.resourceState
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public delegate void DIBrivaviaOpenInterfaceEvents_V0210_resourceStateEventHandler([In(), MarshalAs(UnmanagedType.BStr)] string resources, [In(), ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIResourceState")] TOIResourceState state, [In()] int priority, [In()] int callId);
}
