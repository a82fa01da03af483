/*
 * Declares an IDispatch-only interface, under its own Guid, through which managed code reads an
 * event originator's type, unit, network, user and audio details from the COM server. It keeps the
 * eleven query members at DispIds 1 to 11, the dummy members at 12 to 14 and getUserId at 15 from
 * DIEventOriginator_V0330, and adds dummy_V0340 at DispId 16. Every call is bound by DispId
 * through IDispatch::Invoke. Renumbering or reusing an id would send calls to a different server
 * method, while reordering the declarations would not.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
  [ComImport, Guid("ACFDD6EA-42DA-44FC-B75A-77493ED6F4E6"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch),
   TypeLibType(TypeLibTypeFlags.FDispatchable)]
  public interface DIEventOriginator_V0340
  {
    /// <summary>
    /// The meaning of the returned enum value comes from the server; ComAliasName only records its
    /// type library alias.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
    [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIEventOriginatorType")]
    TOIEventOriginatorType getOriginatorType();
    [return: MarshalAs(UnmanagedType.BStr)]
    [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    string getUnitName();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
    int getUnitSerialNr();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)][return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIUnitType")]
    TOIUnitType getUnitType();
    [return: MarshalAs(UnmanagedType.BStr)]
    [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    string getTcpIpDeviceName();
    [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    int getIpAddress();
    [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    int getPortNumber();
    [DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
    string getUserName();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)][return: MarshalAs(UnmanagedType.BStr)]
    string getInputContactName();
    [return: MarshalAs(UnmanagedType.BStr)]
    [DispId(10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    string getAudioOutputName();
    [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
    string getAudioInputName();

        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void dummy_V0230();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(13)]
        void dummy_V0300();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(14)]
        void dummy_V0310();

    /// <summary>
    /// getUserId keeps DispId 15 as in DIEventOriginator_V0330, and dummy_V0340 takes the next free
    /// id, 16.
    /// </summary>
    [DispId(15)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
    string getUserId();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(16)]
    void dummy_V0340();
  }
}
