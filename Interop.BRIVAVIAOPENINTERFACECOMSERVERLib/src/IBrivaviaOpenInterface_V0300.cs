/*
 * Declares the managed view of a COM interface so that .NET code can call into a COM server
 * through runtime-callable wrappers. Nothing here runs on its own, and every call is forwarded by
 * the interop marshaller. The interface extends IBrivaviaOpenInterface_V0230 and lists its methods
 * in a fixed order. For an imported interface, the declaration order sets the vtable slot each
 * method binds to, while each DispId gives the number used for late-bound IDispatch calls. Strings
 * cross the boundary as BSTRs and int values as 32-bit integers. A failing HRESULT from the server
 * comes back as a thrown exception rather than a return code.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
  using System.Runtime.InteropServices;
  
  
  /// <summary>
  /// ComImport means the runtime never implements this interface itself; it casts a COM object to
  /// it through QueryInterface with the GUID below, so the GUID must match the server's interface
  /// identifier exactly or the cast fails. The TypeLibType value 4160 is FDual plus FDispatchable
  /// (64 + 4096), marking the interface as callable both through its vtable and through IDispatch.
  /// </summary>
  [System.Runtime.InteropServices.ComImportAttribute()]
  [System.Runtime.InteropServices.GuidAttribute("5020F64C-05EA-41D5-935B-A2FDAD739BA1")]
  [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
  public interface IBrivaviaOpenInterface_V0300 : IBrivaviaOpenInterface_V0230 {
    
    /// <summary>
    /// Because the interface is dual, connect takes the first slot after the inherited IUnknown and
    /// IDispatch methods. A managed COM interface does not pick up its base's vtable slots, so
    /// every member is redeclared here. Moving or removing any line, including dummy_V0230 further
    /// down, would shift every later slot and call the wrong server method.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(1)]
    void connect(
                [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ip, 
                [System.Runtime.InteropServices.InAttribute()] int port, 
                [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string userName, 
                [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string password);
    
    [System.Runtime.InteropServices.DispIdAttribute(2)]
    void disconnect();
    
    /// <summary>
    /// The returned string is the method's [out, retval] BSTR, which the marshaller turns into a
    /// managed string and frees on the native side.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(3)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string getVersion();
    
    /// <summary>
    /// The nine values are passed in exactly this order. The two bool parameters have no MarshalAs,
    /// so the COM interop default applies and they travel as VARIANT_BOOL, with -1 for true and 0
    /// for false. The int result comes back as the server's retval rather than as an HRESULT.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(4)]
    int startCall(
                [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing, 
                [System.Runtime.InteropServices.InAttribute()] int priority, 
                [System.Runtime.InteropServices.InAttribute()] bool bPartial, 
                [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string startChime, 
                [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string endChime, 
                [System.Runtime.InteropServices.InAttribute()] bool bLiveSpeech, 
                [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string audioInput, 
                [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string messages, 
                [System.Runtime.InteropServices.InAttribute()] int repeat);
    
    [System.Runtime.InteropServices.DispIdAttribute(5)]
    void stopCall([System.Runtime.InteropServices.InAttribute()] int callId);
    
    [System.Runtime.InteropServices.DispIdAttribute(6)]
    void abortCall([System.Runtime.InteropServices.InAttribute()] int callId);
    
    [System.Runtime.InteropServices.DispIdAttribute(7)]
    void addToCall(
                [System.Runtime.InteropServices.InAttribute()] int callId, 
                [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);
    
    [System.Runtime.InteropServices.DispIdAttribute(8)]
    void removeFromCall(
                [System.Runtime.InteropServices.InAttribute()] int callId, 
                [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);
    
    [System.Runtime.InteropServices.DispIdAttribute(9)]
    void ackAllFaults();
    
    [System.Runtime.InteropServices.DispIdAttribute(10)]
    void resetAllFaults();
    
    [System.Runtime.InteropServices.DispIdAttribute(11)]
    void ackEvacAlarm();
    
    [System.Runtime.InteropServices.DispIdAttribute(12)]
    void resetEvacAlarm();
    
    /// <summary>
    /// The argument is marshalled as a raw IUnknown pointer. For a managed object the runtime hands
    /// the server a COM callable wrapper, and that wrapper stays reachable for as long as the
    /// server holds a reference to it.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(13)]
    void registerClientInterface([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnk);
    
    [System.Runtime.InteropServices.DispIdAttribute(14)]
    void deregisterClientInterface();
    
    [System.Runtime.InteropServices.DispIdAttribute(15)]
    void setSubscriptionResources(
                [System.Runtime.InteropServices.InAttribute()] bool subscription, 
                [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string resources);
    
    [System.Runtime.InteropServices.DispIdAttribute(16)]
    void setSubscriptionFaultAlarm([System.Runtime.InteropServices.InAttribute()] bool subscription);
    
    [System.Runtime.InteropServices.DispIdAttribute(17)]
    void setSubscriptionEvacAlarm([System.Runtime.InteropServices.InAttribute()] bool subscription);
    
    /// <summary>
    /// Only year carries InAttribute, but all six are by-value ints, which marshal in one direction
    /// either way, so the call passes six 32-bit integers in the listed order.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(18)]
    void setDateAndTime(
                [System.Runtime.InteropServices.InAttribute()] int year, 
                int month, 
                int day, 
                int hour, 
                int minute, 
                int second);
    
    [System.Runtime.InteropServices.DispIdAttribute(19)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string getNcoVersion();
    
    [System.Runtime.InteropServices.DispIdAttribute(20)]
    void incrementBgmVolume([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);
    
    [System.Runtime.InteropServices.DispIdAttribute(21)]
    void decrementBgmVolume([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);
    
    [System.Runtime.InteropServices.DispIdAttribute(22)]
    void setBgmVolume(
                [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing, 
                [System.Runtime.InteropServices.InAttribute()] int volume);
    
    [System.Runtime.InteropServices.DispIdAttribute(23)]
    void addBgmRouting(
                [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string channel, 
                [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);
    
    [System.Runtime.InteropServices.DispIdAttribute(24)]
    void removeBgmRouting(
                [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string channel, 
                [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);
    
    [System.Runtime.InteropServices.DispIdAttribute(25)]
    void setBgmRouting(
                [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string channel, 
                [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);
    
    [System.Runtime.InteropServices.DispIdAttribute(26)]
    void setSubscriptionBgmRouting(
                [System.Runtime.InteropServices.InAttribute()] bool subscription, 
                [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string channel);
    
    [System.Runtime.InteropServices.DispIdAttribute(27)]
    int reportFault([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string description);
    
    [System.Runtime.InteropServices.DispIdAttribute(28)]
    void resolveFault([System.Runtime.InteropServices.InAttribute()] int eventId);
    
    [System.Runtime.InteropServices.DispIdAttribute(29)]
    void ackFault([System.Runtime.InteropServices.InAttribute()] int eventId);
    
    [System.Runtime.InteropServices.DispIdAttribute(30)]
    void resetFault([System.Runtime.InteropServices.InAttribute()] int eventId);
    
    /// <summary>
    /// The enum travels as its underlying integer; ComAliasName only records the type library name
    /// of that type and has no effect on marshalling.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(31)]
    void setSubscriptionEvents(
                [System.Runtime.InteropServices.InAttribute()] bool subscription, 
                [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventGroup")] TOIDiagEventGroup eventGroup);
    
    /// <summary>
    /// dummy_V0230 takes and returns nothing, yet it must stay at this position with DispId 32 so
    /// that createCall and startCreatedCall keep their vtable positions and their DispIds 33 and
    /// 34.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(32)]
    void dummy_V0230();
    
    /// <summary>
    /// createCall has the same parameter list as startCall, in the same order and with the same
    /// marshalling, and differs only in its DispId and vtable position; its int result is returned
    /// the same way.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(33)]
    int createCall(
                [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing, 
                [System.Runtime.InteropServices.InAttribute()] int priority, 
                [System.Runtime.InteropServices.InAttribute()] bool bPartial, 
                [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string startChime, 
                [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string endChime, 
                [System.Runtime.InteropServices.InAttribute()] bool bLiveSpeech, 
                [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string audioInput, 
                [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string messages, 
                [System.Runtime.InteropServices.InAttribute()] int repeat);
    
    /// <summary>
    /// As the last declared member, this is the only place where new members could be appended
    /// without moving the slot of any existing method.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(34)]
    void startCreatedCall([System.Runtime.InteropServices.InAttribute()] int callId);
  }
}
