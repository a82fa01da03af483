/*
 * Declares the managed views of one COM event-originator interface across six successive versions,
 * each identified by its own GUID and deriving from the previous version, with V0300 deriving from
 * IEventOriginator_V0230. Every version repeats the full member list of its parent in the same
 * order and with the same DispIds, then appends its own new members. The repetition is needed
 * because, for ComImport interfaces, the runtime lays out a derived interface's vtable only from
 * the members that interface itself declares. Callers can read the unit, network, user and audio
 * details of an event's source through any version the server supports.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with a Guid makes this an interface identifier the runtime queries on the COM
    /// object, and the dual flags allow both early-bound vtable calls and late-bound calls through
    /// IDispatch.
    /// </summary>
    [ComImport, Guid("1CD73DB9-262F-4C73-921B-B31E86CAA43A"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IEventOriginator_V0300 : IEventOriginator_V0230
    {
        /// <summary>
        /// ComAliasName only records the type-library alias of the return type; the value still
        /// marshals as the enum it is declared as.
        /// </summary>
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIEventOriginatorType")]
        [DispId(1)]
        TOIEventOriginatorType getOriginatorType();
        /// <summary>
        /// The server returns a BSTR, which the marshaler turns into a managed string and frees.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(2)]
        string getUnitName();
        [DispId(3)]
        int getUnitSerialNr();
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIUnitType")]
        [DispId(4)]
        TOIUnitType getUnitType();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(5)]
        string getTcpIpDeviceName();
        /// <summary>
        /// The address arrives as a plain 32-bit int, so any byte-order or formatting work is left
        /// to the caller.
        /// </summary>
        [DispId(6)]
        int getIpAddress();
        [DispId(7)]
        int getPortNumber();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(8)]
        string getUserName();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(9)]
        string getInputContactName();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(10)]
        string getAudioOutputName();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(11)]
        string getAudioInputName();
        /// <summary>
        /// The dummy members take a DispId and a vtable slot like any real method, so removing one
        /// would move every later slot.
        /// </summary>
        [DispId(12)]
        void dummy_V0230();
        [DispId(13)]
        void dummy_V0300();
    }

    /// <summary>
    /// This member list is the V0300 list with one slot appended at DispId 14, and everything above
    /// it must stay in exactly the same order.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("13142C05-89D0-4889-861A-BFDB1F4B056E")]
    public interface IEventOriginator_V0310 : IEventOriginator_V0300
    {
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIEventOriginatorType")]
        [DispId(1)]
        TOIEventOriginatorType getOriginatorType();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(2)]
        string getUnitName();
        [DispId(3)]
        int getUnitSerialNr();
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIUnitType")]
        [DispId(4)]
        TOIUnitType getUnitType();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(5)]
        string getTcpIpDeviceName();
        [DispId(6)]
        int getIpAddress();
        [DispId(7)]
        int getPortNumber();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(8)]
        string getUserName();
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getInputContactName();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(10)]
        string getAudioOutputName();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(11)]
        string getAudioInputName();
        [DispId(12)]
        void dummy_V0230();
        [DispId(13)]
        void dummy_V0300();
        /// <summary>
        /// The vtable slot that V0310 adds comes after the thirteen slots its parent already
        /// defines.
        /// </summary>
        [DispId(14)]
        void dummy_V0310();
    }

    /// <summary>
    /// V0330 is the first version in this chain to add a method that returns data, placed after all
    /// the inherited slots.
    /// </summary>
    [ComImport, Guid("384B0A3A-93FA-4DC6-B594-97C8601B13BF"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IEventOriginator_V0330 : IEventOriginator_V0310
    {
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIEventOriginatorType")]
        [DispId(1)]
        TOIEventOriginatorType getOriginatorType();
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getUnitName();
        [DispId(3)]
        int getUnitSerialNr();
        [DispId(4)]
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIUnitType")]
        TOIUnitType getUnitType();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(5)]
        string getTcpIpDeviceName();
        [DispId(6)]
        int getIpAddress();
        [DispId(7)]
        int getPortNumber();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(8)]
        string getUserName();
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getInputContactName();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(10)]
        string getAudioOutputName();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(11)]
        string getAudioInputName();
        [DispId(12)]
        void dummy_V0230();
        [DispId(13)]
        void dummy_V0300();
        [DispId(14)]
        void dummy_V0310();
        /// <summary>
        /// DispId 15 is given to getUserId, which follows dummy_V0310 at 14, so it is reached
        /// through the 15th redeclared slot.
        /// </summary>
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getUserId();
    }

    /// <summary>
    /// From here on the DispIds are written in hex, so 0x10 follows 15 as decimal 16.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("F05D267A-D591-47D7-91C6-37ED6DF3486F")]
    public interface IEventOriginator_V0340 : IEventOriginator_V0330
    {
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIEventOriginatorType")]
        [DispId(1)]
        TOIEventOriginatorType getOriginatorType();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(2)]
        string getUnitName();
        [DispId(3)]
        int getUnitSerialNr();
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIUnitType")]
        [DispId(4)]
        TOIUnitType getUnitType();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(5)]
        string getTcpIpDeviceName();
        [DispId(6)]
        int getIpAddress();
        [DispId(7)]
        int getPortNumber();
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getUserName();
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getInputContactName();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(10)]
        string getAudioOutputName();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(11)]
        string getAudioInputName();
        [DispId(12)]
        void dummy_V0230();
        [DispId(13)]
        void dummy_V0300();
        [DispId(14)]
        void dummy_V0310();
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getUserId();
        /// <summary>
        /// 0x10 is 16, the next DispId after getUserId at 15.
        /// </summary>
        [DispId(0x10)]
        void dummy_V0340();
    }

    /// <summary>
    /// V0360 keeps all sixteen of V0340's slots and appends one more at 0x11, which is 17.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("297DAC33-B75B-4346-A56D-A998E5ACADA9")]
    public interface IEventOriginator_V0360 : IEventOriginator_V0340
    {
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIEventOriginatorType")]
        [DispId(1)]
        TOIEventOriginatorType getOriginatorType();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(2)]
        string getUnitName();
        [DispId(3)]
        int getUnitSerialNr();
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIUnitType")]
        [DispId(4)]
        TOIUnitType getUnitType();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(5)]
        string getTcpIpDeviceName();
        [DispId(6)]
        int getIpAddress();
        [DispId(7)]
        int getPortNumber();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(8)]
        string getUserName();
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getInputContactName();
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getAudioOutputName();
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getAudioInputName();
        [DispId(12)]
        void dummy_V0230();
        [DispId(13)]
        void dummy_V0300();
        [DispId(14)]
        void dummy_V0310();
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getUserId();
        [DispId(0x10)]
        void dummy_V0340();
        /// <summary>
        /// 0x11 is 17, so the sequence of DispIds from 1 stays unbroken.
        /// </summary>
        [DispId(0x11)]
        void dummy_V0360();
    }

    /// <summary>
    /// V0410 is the newest version here and has the longest member list, 18 members with DispIds 1
    /// through 0x12, all of which must match the server's vtable layout one to one.
    /// </summary>
    [ComImport, Guid("CD51F9D0-D33E-4F93-BA4F-912375C7BBA3"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IEventOriginator_V0410 : IEventOriginator_V0360
    {
        /// <summary>
        /// On this version the DispId and ComAliasName attributes are listed in a different order
        /// than on some earlier ones; attribute order has no effect on the binding.
        /// </summary>
        [DispId(1)]
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIEventOriginatorType")]
        TOIEventOriginatorType getOriginatorType();
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getUnitName();
        [DispId(3)]
        int getUnitSerialNr();
        [DispId(4)]
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIUnitType")]
        TOIUnitType getUnitType();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(5)]
        string getTcpIpDeviceName();
        [DispId(6)]
        int getIpAddress();
        [DispId(7)]
        int getPortNumber();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(8)]
        string getUserName();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(9)]
        string getInputContactName();
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getAudioOutputName();
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getAudioInputName();
        [DispId(12)]
        void dummy_V0230();
        [DispId(13)]
        void dummy_V0300();
        [DispId(14)]
        void dummy_V0310();
        /// <summary>
        /// getUserId keeps DispId 15 on every version that declares it, so late-bound callers can
        /// use the same ID whichever version they hold.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(15)]
        string getUserId();
        [DispId(0x10)]
        void dummy_V0340();
        [DispId(0x11)]
        void dummy_V0360();
        /// <summary>
        /// 0x12 is 18; a later version that derives from this one has to repeat all 18 members
        /// before appending its own.
        /// </summary>
        [DispId(0x12)]
        void dummy_V0410();
    }
}
