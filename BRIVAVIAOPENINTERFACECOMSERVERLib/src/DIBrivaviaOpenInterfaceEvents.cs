/*
 * Declares a dispatch-only COM event interface with five callbacks that carry resource, alarm and
 * call states and a bare connectionBroken notice to a managed sink. Each call reaches its method
 * by DispId, not by name or position.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;
    
    
    [Guid("528A1543-55A3-4EE2-A427-005875581165")]
    [TypeLibType(4096)]
    [InterfaceType(2)]
    [ComImport()]
    public interface DIBrivaviaOpenInterfaceEvents
    {
        
        /// <summary>
        /// resourceState and callState both take an int callId. Resources arrives as a BSTR and is
        /// handed over as a managed string.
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
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void callState([In()] int callId, [In(), ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallState")] TOICallState state);
        
        /// <summary>
        /// With PreserveSig, the void signature is taken literally, so no HRESULT is turned into an
        /// exception.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void connectionBroken();
    }
}
