/*
 * Extends the diagnostic event COM interface with four getters that return the event's originators
 * as late-bound IDispatch objects, under an IID of its own. COM interop does not place a base
 * interface's methods in a derived interface's vtable, so the first 45 members repeat the base
 * declarations with new, in the same order and with the same DispIds, and the slots line up with
 * the server's layout. A caller holding this interface can call any inherited getter directly on
 * it. Calls made through the base interface type are queried under the base IID instead. The four
 * appended members must stay after the repeated ones.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The flags are the same as on the base interface, dual and dispatchable. Casting a COM object
    /// to this type succeeds only if the server answers QueryInterface for this Guid, so an object
    /// that supports only the base interface throws InvalidCastException here.
    /// </summary>
    [TypeLibType(4160)]
    [Guid("A337F1D1-5676-4480-AD59-644E2863EE25")]
    [ComImport()]
    public interface IDiagEvent_V0230 : IDiagEvent_V0220
    {
        
        /// <summary>
        /// new hides the inherited managed declaration so that this one takes its own vtable slot
        /// in this interface. After the three IUnknown and four IDispatch slots, getEventType sits
        /// at slot 7 and getEventGroup at slot 8. Deleting getEventType would move getEventGroup to
        /// slot 7, and the call would run the server's getEventType.
        /// </summary>
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventType")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        new TOIDiagEventType getEventType();
        
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventGroup")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2)]
        new TOIDiagEventGroup getEventGroup();
        
        /// <summary>
        /// Each DispId repeats the base value, so a late-bound call by number reaches the same
        /// server method through either interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(3)]
        new int getEventId();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4)]
        new System.DateTime getEventAddTime();
        
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventState")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(5)]
        new TOIDiagEventState getEventState();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(6)]
        new System.DateTime getEventAckTime();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(7)]
        new System.DateTime getEventResolveTime();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(8)]
        new System.DateTime getEventResetTime();
        
        /// <summary>
        /// These originator getters keep the base return type IEventOriginator_V0220, because the
        /// repeated signature must match the slot the server implements.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(9)]
        new IEventOriginator_V0220 getAddEventOriginator();
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(10)]
        new IEventOriginator_V0220 getAcknowledgeEventOriginator();
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(11)]
        new IEventOriginator_V0220 getResolveEventOriginator();
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(12)]
        new IEventOriginator_V0220 getResetEventOriginator();
        
        /// <summary>
        /// The strings are marshaled as BSTRs exactly as on the base interface, including null
        /// arriving as null.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(13)]
        new string getSviName();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(14)]
        new int getSviId();
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(15)]
        new string getSpareBoosterName();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(16)]
        new int getSpareBoosterSerialNr();
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(17)]
        new string getRemovedResourceNames();
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(18)]
        new string getAddedResourceNames();
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(19)]
        new string getCallAudioInputName();
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(20)]
        new string getCallOutputsNames();
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(21)]
        new string getCallStartChimesNames();
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(22)]
        new string getCallEndChimesNames();
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(23)]
        new string getCallMessagesNames();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(24)]
        new bool isCallLiveSpeech();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(25)]
        new int getCallMessageRepeatCount();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(26)]
        new int getCallPriority();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(27)]
        new int getNrConfiguredCstExtensions();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(28)]
        new int getNrDetectedCstExtensions();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(29)]
        new int getErrorCode();
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(30)]
        new string getExpectedConfigVersion();
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(31)]
        new string getLoadedConfigVersion();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(32)]
        new bool isEepromMemoryError();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(33)]
        new bool isFlashMemoryError();
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(34)]
        new string getMissingMessages();
        
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIChipType")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(35)]
        new TOIChipType getChipType();
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(36)]
        new string getErrorDescription();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(37)]
        new int getAmplifierNr();
        
        /// <summary>
        /// The subject event members keep the base DispIds 38 to 40 and slot order, so their place
        /// relative to the later hardware version getters must not change.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(38)]
        new System.DateTime getSubjectEventAddTime();
        
        [return: ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventType")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(39)]
        new TOIDiagEventType getSubjectEventType();
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(40)]
        new IEventOriginator_V0220 getSubjectEventOriginator();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(41)]
        new int getNrWls2Slaves();
        
        /// <summary>
        /// The indexed getters pass idx unchanged, with no check in this declaration, the same as
        /// on the base interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(42)]
        new int getWls2SlaveAddress([In()] int idx);
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(43)]
        new string getWls2SlaveName([In()] int idx);
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(44)]
        new string getCurrentHWVersion();
        
        /// <summary>
        /// This is the last repeated base member, and it must stay immediately before the new
        /// getters so that DispId 46 lands in the first slot past the base layout.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(45)]
        new string getMinimalHWVersion();
        
        /// <summary>
        /// UnmanagedType.IDispatch returns the pointer as a plain object wrapper. A caller must use
        /// late binding or cast it to a known interface, and that cast triggers QueryInterface and
        /// throws if the server object lacks the interface. A null pointer arrives as null, and
        /// failure is still reported through the checked HRESULT.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(46)]
        object getAddEventOriginatorObject();
        
        /// <summary>
        /// DispIds 46 to 49 follow the same add, acknowledge, resolve, reset order as the getters
        /// with DispIds 9 to 12.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(47)]
        object getAcknowledgeEventOriginatorObject();
        
        /// <summary>
        /// Adding members between these getters would shift the slots of every later one and break
        /// calls into a server built for this layout.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(48)]
        object getResolveEventOriginatorObject();
        
        /// <summary>
        /// This is the last vtable slot of the interface, so any further member must be appended
        /// after it with the next unused DispId.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(49)]
        object getResetEventOriginatorObject();
    }
}
