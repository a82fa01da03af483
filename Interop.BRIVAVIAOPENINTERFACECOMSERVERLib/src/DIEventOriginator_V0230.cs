/*
 * Declares a COM dispatch interface through which managed code asks the COM server about the
 * originator of an event: originator and unit type, unit name and serial number, network device
 * name, address and port, user name, and input contact and audio input and output names. Because
 * the interface is IDispatch-only, each call goes through IDispatch::Invoke by the DispId on the
 * member. The Guid and DispIds must therefore match the server's type library, and the order of
 * declarations here has no effect. No state is kept; a runtime callable wrapper for a server
 * object is cast to this interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
  [ComImport, Guid("0598FC17-FF75-4A6A-AD21-26D90B252970"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch),
   TypeLibType(TypeLibTypeFlags.FDispatchable)]
  public interface DIEventOriginator_V0230
  {
    [DispId(1)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIEventOriginatorType")]
    TOIEventOriginatorType getOriginatorType();
    /// <summary>
    /// BStr marshaling copies the BSTR the server returns into a managed string.
    /// </summary>
    [DispId(2)]
    [return: MarshalAs(UnmanagedType.BStr)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    string getUnitName();
    [DispId(3)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    int getUnitSerialNr();
    [DispId(4)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIUnitType")]
    TOIUnitType getUnitType();
    [DispId(5)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string getTcpIpDeviceName();
    /// <summary>
    /// The address comes back as a plain int, read exactly as the server sends it; nothing here
    /// converts it or fixes its byte order.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(6)]
    int getIpAddress();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(7)]
    int getPortNumber();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(8)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string getUserName();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(9)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string getInputContactName();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(10)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string getAudioOutputName();
    [DispId(11)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string getAudioInputName();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(12)]
        void dummy_V0230();
  }
}
