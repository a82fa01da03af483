/*
 * Declares an IDispatch getter interface over an event originator with DispIds 1 to 18 matching
 * DIEventOriginator_V0410, plus dummy_V0430 at 19. A client reads originator type, unit, network,
 * user, contact and audio details through it by late-bound calls, each resolved by its DispId.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Its Guid differs from DIEventOriginator_V0360 and DIEventOriginator_V0410, so an object
    /// obtained as one of those may not cast to this interface. The cast is a QueryInterface that
    /// fails with InvalidCastException.
    /// </summary>
    [ComImport()]
    [Guid("6D31AB50-83D8-4294-983D-58F09A915674")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface DIEventOriginator_V0430 {
        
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
        
        /// <summary>
        /// getUserId sits at 15 among the dummy_ slots, so keep its number when editing.
        /// </summary>
        [DispId(15)]
        [return : MarshalAs(UnmanagedType.BStr)]
        string getUserId();
        
        [DispId(16)]
        void dummy_V0340();
        
        [DispId(17)]
        void dummy_V0360();
        
        [DispId(18)]
        void dummy_V0410();
        
        /// <summary>
        /// This is the only member DIEventOriginator_V0410 lacks, and like every dummy_ slot it has
        /// no parameters or result.
        /// </summary>
        [DispId(19)]
        void dummy_V0430();
    }
}
