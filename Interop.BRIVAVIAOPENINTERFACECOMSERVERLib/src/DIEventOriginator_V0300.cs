/*
 * Declares a second IDispatch-only originator interface under its own Guid. It offers the same
 * eleven query members at DispIds 1 to 11 and dummy_V0230 at DispId 12 as DIEventOriginator_V0230,
 * and adds dummy_V0300 at DispId 13. Calls go through IDispatch::Invoke, so each member is found
 * by its number rather than its position, and the numbers must match the server's type library.
 * The two interfaces are separate types with no inheritance between them. A cast to this one
 * succeeds only if the server object answers a query for this Guid.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
  [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), 
   Guid("030FF496-C367-4EC7-BE7C-5BE6B042F2A5")]
  public interface DIEventOriginator_V0300
  {
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)][return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIEventOriginatorType")]
    TOIEventOriginatorType getOriginatorType();
    [return: MarshalAs(UnmanagedType.BStr)]
    [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    string getUnitName();
    [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    int getUnitSerialNr();
    /// <summary>
    /// ComAliasName only records the type library name of the enum; the value is the integer the
    /// server returns, read as TOIUnitType.
    /// </summary>
    [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIUnitType")]
    TOIUnitType getUnitType();
    [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
    string getTcpIpDeviceName();
    [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    int getIpAddress();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
    int getPortNumber();
    [return: MarshalAs(UnmanagedType.BStr)]
    [DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    string getUserName();
    [return: MarshalAs(UnmanagedType.BStr)]
    [DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    string getInputContactName();
    [DispId(10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
    string getAudioOutputName();
    [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
    string getAudioInputName();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(12)]
        void dummy_V0230();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(13)]
    void dummy_V0300();
  }
}
