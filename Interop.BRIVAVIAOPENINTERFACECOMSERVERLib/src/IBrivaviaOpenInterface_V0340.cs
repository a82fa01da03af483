/*
 * Declares, for .NET COM interop, the dual interface through which managed code calls a COM
 * server. The runtime gets the interface by QueryInterface with the attribute's GUID. Early-bound
 * calls then go through the server's vtable, and late-bound callers go through IDispatch using the
 * DispId values. Strings cross as BSTRs, bools as VARIANT_BOOL, enums as 32-bit integers and the
 * object argument as an IUnknown pointer.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// For a ComImport interface, declaration order fixes vtable slot order, and the runtime lays out
  /// slots only for members declared here, not for those of the base interface. Inserting, removing
  /// or reordering a method shifts every later slot, so early-bound calls would reach the wrong
  /// server method. Renumbering a DispId breaks late-bound callers in the same way.
  /// </summary>
  [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("F9B84F63-7B9C-4CFA-9B4F-30818164524C")]
  public interface IBrivaviaOpenInterface_V0340 : IBrivaviaOpenInterface_V0330
  {
    /// <summary>
    /// These methods have no managed body, because InternalCall together with ComImport makes the
    /// runtime forward each call to COM. PreserveSig is not set, so a failing HRESULT from the
    /// server surfaces as a thrown exception, and any declared return value is the method's retval.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1)]
    void connect([In] [MarshalAs(UnmanagedType.BStr)] string ip, [In] int port, [In] [MarshalAs(UnmanagedType.BStr)] string userName, [In] [MarshalAs(UnmanagedType.BStr)] string password);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(2)]
    void disconnect();

    /// <summary>
    /// The returned BSTR is converted to a managed string, and the marshaller then frees the native
    /// copy.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(3)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string getVersion();

    /// <summary>
    /// The int result arrives as the COM retval. The nine arguments bind by position only, so
    /// swapping audioInput and messages still compiles, since both are strings, but each value
    /// reaches the other parameter.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(4)]
    int startCall([In] [MarshalAs(UnmanagedType.BStr)] string routing, [In] int priority, [In] bool bPartial, [In] [MarshalAs(UnmanagedType.BStr)] string startChime, [In] [MarshalAs(UnmanagedType.BStr)] string endChime, [In] bool bLiveSpeech, [In] [MarshalAs(UnmanagedType.BStr)] string audioInput, [In] [MarshalAs(UnmanagedType.BStr)] string messages, [In] int repeat);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(5)]
    void stopCall([In] int callId);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(6)]
    void abortCall([In] int callId);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(7)]
    void addToCall([In] int callId, [In] [MarshalAs(UnmanagedType.BStr)] string routing);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(8)]
    void removeFromCall([In] int callId, [In] [MarshalAs(UnmanagedType.BStr)] string routing);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(9)]
    void ackAllFaults();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(10)]
    void resetAllFaults();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(11)]
    void ackEvacAlarm();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(12)]
    void resetEvacAlarm();

    /// <summary>
    /// The argument is passed as an IUnknown pointer. For a managed object, the runtime supplies a
    /// COM-callable wrapper rather than the object itself.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(13)]
    void registerClientInterface([In] [MarshalAs(UnmanagedType.IUnknown)] object pUnk);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(14)]
    void deregisterClientInterface();

    /// <summary>
    /// The bool is marshalled as a VARIANT_BOOL, where true is -1 and false is 0, not as a one-byte
    /// value.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(15)]
    void setSubscriptionResources([In] bool subscription, [In] [MarshalAs(UnmanagedType.BStr)] string resources);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(16)]
    void setSubscriptionFaultAlarm([In] bool subscription);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(17)]
    void setSubscriptionEvacAlarm([In] bool subscription);

    /// <summary>
    /// Only year carries [In], but int parameters passed by value are input-only by default. All
    /// six are therefore marshalled identically as 32-bit integers.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(18)]
    void setDateAndTime([In] int year, int month, int day, int hour, int minute, int second);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(19)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string getNcoVersion();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(20)]
    void incrementBgmVolume([In] [MarshalAs(UnmanagedType.BStr)] string routing);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(21)]
    void decrementBgmVolume([In] [MarshalAs(UnmanagedType.BStr)] string routing);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(22)]
    void setBgmVolume([In] [MarshalAs(UnmanagedType.BStr)] string routing, [In] int volume);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(23)]
    void addBgmRouting([In] [MarshalAs(UnmanagedType.BStr)] string channel, [In] [MarshalAs(UnmanagedType.BStr)] string routing);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(24)]
    void removeBgmRouting([In] [MarshalAs(UnmanagedType.BStr)] string channel, [In] [MarshalAs(UnmanagedType.BStr)] string routing);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(25)]
    void setBgmRouting([In] [MarshalAs(UnmanagedType.BStr)] string channel, [In] [MarshalAs(UnmanagedType.BStr)] string routing);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(26)]
    void setSubscriptionBgmRouting([In] bool subscription, [In] [MarshalAs(UnmanagedType.BStr)] string channel);

    /// <summary>
    /// The int is the retval of the COM call and is returned only when the HRESULT succeeds. A
    /// failure throws instead.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(27)]
    int reportFault([In] [MarshalAs(UnmanagedType.BStr)] string description);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(28)]
    void resolveFault([In] int eventId);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(29)]
    void ackFault([In] int eventId);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(30)]
    void resetFault([In] int eventId);

    /// <summary>
    /// The enum argument crosses as a 32-bit integer, and ComAliasName only records the
    /// type-library alias without changing marshalling.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(31)]
    void setSubscriptionEvents([In] bool subscription, [In] [ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventGroup")] TOIDiagEventGroup eventGroup);

    /// <summary>
    /// Although it takes and returns nothing, this member still occupies DispId 32 and a vtable
    /// slot. Removing it would shift every method declared after it.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(32)]
    void dummy_V0230();

    /// <summary>
    /// Its parameter list matches startCall's exactly in names, types and order, so call sites can
    /// switch between the two without rearranging arguments.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(33)]
    int createCall([In] [MarshalAs(UnmanagedType.BStr)] string routing, [In] int priority, [In] bool bPartial, [In] [MarshalAs(UnmanagedType.BStr)] string startChime, [In] [MarshalAs(UnmanagedType.BStr)] string endChime, [In] bool bLiveSpeech, [In] [MarshalAs(UnmanagedType.BStr)] string audioInput, [In] [MarshalAs(UnmanagedType.BStr)] string messages, [In] int repeat);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(34)]
    void startCreatedCall([In] int callId);

    /// <summary>
    /// group goes out as a BSTR, and the BSTR result is copied into a managed string and then
    /// released by the marshaller.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(35)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string getZoneNames([In] [MarshalAs(UnmanagedType.BStr)] string group);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(36)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string getZoneGroupNames();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(37)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string getMessageNames();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(38)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string getChimeNames();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(39)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string getAudioInputNames();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(40)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string getBgmChannelNames();

    /// <summary>
    /// The result is a plain 32-bit retval with no string marshalling involved.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(41)]
    int getConfigId();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(42)]
    void setSubscriptionBgmVolume([In] bool subscription, [In] [MarshalAs(UnmanagedType.BStr)] string channel);

    /// <summary>
    /// The thirteen arguments bind by position, and the three enum values travel as 32-bit
    /// integers. Passing stackingMode where outputHandling belongs fails to compile because the
    /// enum types differ. Swapping two string or two int arguments, such as stackingTimeout and
    /// repeat, compiles silently.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(43)]
    int createCallEx([In] [MarshalAs(UnmanagedType.BStr)] string routing, [In] int priority, [In] [ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallOutputHandling")] TOICallOutputHandling outputHandling, [In] [ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallStackingMode")] TOICallStackingMode stackingMode, [In] int stackingTimeout, [In] [MarshalAs(UnmanagedType.BStr)] string startChime, [In] [MarshalAs(UnmanagedType.BStr)] string endChime, [In] bool bLiveSpeech, [In] [MarshalAs(UnmanagedType.BStr)] string audioInput, [In] [MarshalAs(UnmanagedType.BStr)] string messages, [In] int repeat, [In] [ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallTiming")] TOICallTiming callTiming, [In] [MarshalAs(UnmanagedType.BStr)] string preMonitorDest);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(44)]
    void incrementBgmChannelVolume([In] [MarshalAs(UnmanagedType.BStr)] string channel);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(45)]
    void decrementBgmChannelVolume([In] [MarshalAs(UnmanagedType.BStr)] string channel);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(46)]
    void cancelAll();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(47)]
    void cancelLast();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(48)]
    void toggleBgmRouting([In] [MarshalAs(UnmanagedType.BStr)] string channel, [In] [MarshalAs(UnmanagedType.BStr)] string routing);

    /// <summary>
    /// abortEvacCalls has no [In], but as a by-value bool it is still input-only and is sent as
    /// VARIANT_BOOL.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(49)]
    void resetEvacAlarmEx(bool abortEvacCalls);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(50)]
    void setSubscriptionResourceFaultState([In] bool subscription, [In] [MarshalAs(UnmanagedType.BStr)] string resources);

    /// <summary>
    /// This method keeps createCallEx's thirteen parameters in the same order and appends four int
    /// arguments at the end. The trailing ints bind by position like the rest, so liveSpeechAtt,
    /// startChimeAtt, endChimeAtt and messageAtt must be supplied in exactly this sequence.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(51)]
    int createCallEx2([In] [MarshalAs(UnmanagedType.BStr)] string routing, [In] int priority, [In] [ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallOutputHandling")] TOICallOutputHandling outputHandling, [In] [ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallStackingMode")] TOICallStackingMode stackingMode, [In] int stackingTimeout, [In] [MarshalAs(UnmanagedType.BStr)] string startChime, [In] [MarshalAs(UnmanagedType.BStr)] string endChime, [In] bool bLiveSpeech, [In] [MarshalAs(UnmanagedType.BStr)] string audioInput, [In] [MarshalAs(UnmanagedType.BStr)] string messages, [In] int repeat, [In] [ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallTiming")] TOICallTiming callTiming, [In] [MarshalAs(UnmanagedType.BStr)] string preMonitorDest, [In] int liveSpeechAtt, [In] int startChimeAtt, [In] int endChimeAtt, [In] int messageAtt);
  }
}
