/*
 * Declares an IDispatch getter interface over an event originator with the same seventeen DispIds
 * and signatures as DIEventOriginator_V0360, plus dummy_V0410 at DispId 18. Strings come back as
 * BStr and are handed over as managed strings, while enums and ints are returned directly.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// With its own Guid, this interface is a separate COM type. Casting a server object to it
    /// performs a QueryInterface for this Guid and throws InvalidCastException if the object
    /// doesn't support it, even when it supports DIEventOriginator_V0360.
    /// </summary>
    [ComImport()]
    [Guid("858DACB0-3CF1-4187-80E9-F64BBD18B1AD")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface DIEventOriginator_V0410 {
        
        [DispId(1)]
        [return : ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIEventOriginatorType")]
        TOIEventOriginatorType getOriginatorType();
        
        [DispId(2)]
        [return : MarshalAs(UnmanagedType.BStr)]
        string getUnitName();
        
        [DispId(3)]
        int getUnitSerialNr();
        
        [DispId(4)]
        [return : ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIUnitType")]
        TOIUnitType getUnitType();
        
        [DispId(5)]
        [return : MarshalAs(UnmanagedType.BStr)]
        string getTcpIpDeviceName();
        
        [DispId(6)]
        int getIpAddress();
        
        [DispId(7)]
        int getPortNumber();
        
        [DispId(8)]
        [return : MarshalAs(UnmanagedType.BStr)]
        string getUserName();
        
        [DispId(9)]
        [return : MarshalAs(UnmanagedType.BStr)]
        string getInputContactName();
        
        [DispId(10)]
        [return : MarshalAs(UnmanagedType.BStr)]
        string getAudioOutputName();
        
        [DispId(11)]
        [return : MarshalAs(UnmanagedType.BStr)]
        string getAudioInputName();
        
        [DispId(12)]
        void dummy_V0230();
        
        [DispId(13)]
        void dummy_V0300();
        
        [DispId(14)]
        void dummy_V0310();
        
        [DispId(15)]
        [return : MarshalAs(UnmanagedType.BStr)]
        string getUserId();
        
        [DispId(16)]
        void dummy_V0340();
        
        [DispId(17)]
        void dummy_V0360();
        
        /// <summary>
        /// Takes and returns nothing, like the other dummy_ slots, and DispId 18 must match the
        /// server.
        /// </summary>
        [DispId(18)]
        void dummy_V0410();
    }
}
