/*
 * Declares an IDispatch interface of getters that read details of an event originator from the COM
 * server. These cover the originator type, the unit, the network device, address and port, the
 * user, the input contact and the audio names. Each getter is a late-bound call resolved by its
 * DispId.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib {
    using System;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("1C050B68-C9F4-4398-8AF4-0690C54A4BF8")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface DIEventOriginator_V0360 {
        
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
        
        /// <summary>
        /// The address comes back as a bare 32-bit int, and this code does not define its byte
        /// order, so convert it with care.
        /// </summary>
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
        
        /// <summary>
        /// The dummy_ members take nothing and return nothing. They only hold DispIds 12 to 14, 16
        /// and 17, with getUserId at 15 between them, and because calls bind by number, renumbering
        /// any member breaks it.
        /// </summary>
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
    }
}
