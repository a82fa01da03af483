/*
 * Declares a second IDispatch event sink and one managed delegate per sink method, each delegate
 * taking exactly that method's parameters. The server calls the interface by DispId. The delegates
 * are marked ComVisible(false), so they stay on the .NET side and are not exported to COM, and
 * nothing in this code connects them to the sink.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Later sink with the same DispIds 1 to 5 as DIBrivaviaOpenInterfaceEvents, plus bgmRouting
    /// at 6. It has a separate Guid, so a client must advise the interface the server actually
    /// fires.
    /// </summary>
    [ComImport()]
    [Guid("EEABE9DB-4DF1-43C0-83D1-5F6550E5AA59")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface DIBrivaviaOpenInterfaceEvents_V0210 {
        
        [DispId(1)]
        void resourceState([In()] [MarshalAs(UnmanagedType.BStr)] string resources, [In()] [ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIResourceState")] TOIResourceState state, [In()] int priority, [In()] int callId);
        
        [DispId(2)]
        void faultAlarmState([In()] [ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState")] TOIAlarmState state);
        
        [DispId(3)]
        void evacAlarmState([In()] [ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState")] TOIAlarmState state);
        
        [DispId(4)]
        void callState([In()] int callId, [In()] [ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallState")] TOICallState state);
        
        [DispId(5)]
        void connectionBroken();
        
        /// <summary>
        /// DIBrivaviaOpenInterfaceEvents lacks this member. Channel and routing arrive as BStr
        /// strings that interop hands over as managed strings, and addition is a managed bool, so
        /// the interop layer converts the dispatch boolean argument before the call.
        /// </summary>
        [DispId(6)]
        void bgmRouting([In()] [MarshalAs(UnmanagedType.BStr)] string channel, [In()] bool addition, [In()] [MarshalAs(UnmanagedType.BStr)] string routing);
    }
    
    /// <summary>
    /// Each delegate repeats its sink method's parameter list and attributes exactly, so if a sink
    /// signature changes, its delegate must change with it or handlers will no longer fit.
    /// </summary>
    [ComVisible(false)]
    public delegate void DIBrivaviaOpenInterfaceEvents_V0210_resourceStateEventHandler([In()] [MarshalAs(UnmanagedType.BStr)] string resources, [In()] [ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIResourceState")] TOIResourceState state, [In()] int priority, [In()] int callId);
    
    [ComVisible(false)]
    public delegate void DIBrivaviaOpenInterfaceEvents_V0210_faultAlarmStateEventHandler([In()] [ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState")] TOIAlarmState state);
    
    [ComVisible(false)]
    public delegate void DIBrivaviaOpenInterfaceEvents_V0210_evacAlarmStateEventHandler([In()] [ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState")] TOIAlarmState state);
    
    [ComVisible(false)]
    public delegate void DIBrivaviaOpenInterfaceEvents_V0210_callStateEventHandler([In()] int callId, [In()] [ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallState")] TOICallState state);
    
    /// <summary>
    /// Has no parameters, mirroring connectionBroken at DispId 5.
    /// </summary>
    [ComVisible(false)]
    public delegate void DIBrivaviaOpenInterfaceEvents_V0210_connectionBrokenEventHandler();
    
    [ComVisible(false)]
    public delegate void DIBrivaviaOpenInterfaceEvents_V0210_bgmRoutingEventHandler([In()] [MarshalAs(UnmanagedType.BStr)] string channel, [In()] bool addition, [In()] [MarshalAs(UnmanagedType.BStr)] string routing);
}
