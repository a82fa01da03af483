/*
 * Declares an IDispatch-only interface, under its own Guid, for reading an event originator's
 * unit, network, user and audio details from the COM server. It repeats the eleven query members
 * at DispIds 1 to 11 and the dummy members at 12 and 13 from DIEventOriginator_V0300, and adds
 * dummy_V0310 at DispId 14. Every call is dispatched by DispId through IDispatch::Invoke, so the
 * numbers, not the declaration order, tie each method to the server. A cast to this interface
 * works only on a server object that answers a query for this Guid.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
  [ComImport, Guid("E5BF0469-FCCC-473D-BB2A-FFFE83B3F760"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch),
   TypeLibType(TypeLibTypeFlags.FDispatchable)]
  public interface DIEventOriginator_V0310
  {
    [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIEventOriginatorType")]
    [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    TOIEventOriginatorType getOriginatorType();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string getUnitName();
    [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    int getUnitSerialNr();
    [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIUnitType")]
    TOIUnitType getUnitType();
    [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
    string getTcpIpDeviceName();
    [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    int getIpAddress();
    [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    int getPortNumber();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string getUserName();
    [return: MarshalAs(UnmanagedType.BStr)]
    [DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    string getInputContactName();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string getAudioOutputName();
    [return: MarshalAs(UnmanagedType.BStr)]
    [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    string getAudioInputName();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(12)]
        void dummy_V0230();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(13)]
        void dummy_V0300();

    /// <summary>
    /// dummy_V0310 takes no arguments and returns nothing, so calling it just invokes DispId 14 on
    /// the server.
    /// </summary>
    [DispId(14)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void dummy_V0310();
  }
}
