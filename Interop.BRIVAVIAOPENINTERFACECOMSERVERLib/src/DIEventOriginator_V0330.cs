/*
 * Declares an IDispatch-only interface for reading the details of an event's originator from the
 * COM server. It is the first here to add a further query, getUserId at DispId 15, after the
 * eleven query members at 1 to 11 and three dummy members at 12 to 14. Calls go through
 * IDispatch::Invoke by DispId, so each number must match the server's type library, and
 * declaration order has no effect. A cast to this interface works only if the server object
 * answers a query for its Guid.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
  [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("9A037039-95BB-4160-ADE2-9320126F257E"), 
   TypeLibType(TypeLibTypeFlags.FDispatchable)]
  public interface DIEventOriginator_V0330
  {
    [DispId(1)]
    [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIEventOriginatorType")]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    TOIEventOriginatorType getOriginatorType();
    [return: MarshalAs(UnmanagedType.BStr)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
    string getUnitName();
    [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    int getUnitSerialNr();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
    [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIUnitType")]
    TOIUnitType getUnitType();
    [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string getTcpIpDeviceName();
    /// <summary>
    /// getIpAddress and getPortNumber return raw ints; any formatting into an address string is
    /// left to the caller.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
    int getIpAddress();
    [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    int getPortNumber();
    [DispId(8)]
    [return: MarshalAs(UnmanagedType.BStr)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    string getUserName();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string getInputContactName();
    [return: MarshalAs(UnmanagedType.BStr)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
    string getAudioOutputName();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string getAudioInputName();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(12)]
        void dummy_V0230();

        [DispId(13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void dummy_V0300();

        [DispId(14)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void dummy_V0310();
    /// <summary>
    /// getUserId is read by its own DispId, separate from getUserName at DispId 8, and nothing here
    /// relates the two values.
    /// </summary>
    [return: MarshalAs(UnmanagedType.BStr)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(15)]
    string getUserId();
  }
}
