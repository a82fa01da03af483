/*
 * Declares the IDispatch event sink that the COM server uses to report back to a client. It
 * reports resource, fault and evacuation alarm, and call state changes, plus a broken connection.
 * The server invokes each method by its DispId, so those numbers, not member order or names, must
 * match what the server fires, and every parameter is input-only.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib {
    using System;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("528A1543-55A3-4EE2-A427-005875581165")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface DIBrivaviaOpenInterfaceEvents {
        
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
    }
}
