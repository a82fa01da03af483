/*
 * Declares a late-bound COM dispatch interface describing the source of an event. It reports the
 * originator kind, the unit's name, serial number and type, the network device name, IP address
 * and port, the user name, the input contact name and the audio names. Every member is a getter
 * dispatched by DispId through IDispatch, and each value comes from the server on every call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("412851E9-8B05-4914-9345-7DC34061EA59"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface DIEventOriginator_V0220
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
		[return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIEventOriginatorType")]
		TOIEventOriginatorType getOriginatorType();

		/// <summary>
		/// A null BSTR from the server becomes null here rather than an empty string, and the same
		/// holds for the other string getters.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string getUnitName();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
		int getUnitSerialNr();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
		[return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIUnitType")]
		TOIUnitType getUnitType();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string getTcpIpDeviceName();

		/// <summary>
		/// The address comes back as one 32-bit int with no byte-order conversion or formatting
		/// done here.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
		int getIpAddress();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
		int getPortNumber();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string getUserName();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string getInputContactName();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string getAudioOutputName();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string getAudioInputName();
	}
}
