/*
 * Exposes a COM server to .NET code through interop declarations. Two creatable interfaces turn a
 * C# new-expression into an instance of the V0220 or V0230 coclass. Each coclass declares its
 * members as extern with no managed body, so the runtime forwards every call to the underlying COM
 * object by vtable or DispId. The V0230 class repeats all 31 V0220 members with the same DispIds
 * and adds one member at DispId 32. The enums give names to the integer codes that these members
 * and their events exchange.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Because of CoClass, writing new BrivaviaOpenInterface_V0220() creates
    /// BrivaviaOpenInterface_V0220Class. This interface has the same Guid as that class, so both
    /// attributes must change together.
    /// </summary>
    [ComImport()]
    [Guid("A611E432-58A6-4234-B70D-668902565661")]
    [CoClass(typeof(BrivaviaOpenInterface_V0220Class))]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public interface BrivaviaOpenInterface_V0220 : IBrivaviaOpenInterface_V0220
    {
    }

    /// <summary>
    /// Counterpart of the V0220 interface. Its Guid equals the one on
    /// BrivaviaOpenInterface_V0230Class, so new BrivaviaOpenInterface_V0230() resolves to that
    /// class, and the two Guid attributes must stay identical.
    /// </summary>
    [ComImport()]
    [Guid("766310EF-881F-4CFA-8351-5E2C2292384D")]
    [CoClass(typeof(BrivaviaOpenInterface_V0230Class))]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public interface BrivaviaOpenInterface_V0230 : IBrivaviaOpenInterface_V0230
    {
    }

    /// <summary>
    /// Runtime-callable wrapper class for the V0220 coclass. ComSourceInterfaces holds two event
    /// interface names, each ended by a null character, with an extra null closing the list. The
    /// runtime reads that list to connect the add and remove accessors of the two _Event interfaces
    /// to COM connection points. ClassInterface None stops a class interface from being generated,
    /// so callers reach the members only through the implemented interfaces.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("A611E432-58A6-4234-B70D-668902565661")]
    [ComSourceInterfaces("BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0220\0BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0220\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    public class BrivaviaOpenInterface_V0220Class : IBrivaviaOpenInterface_V0220, BrivaviaOpenInterface_V0220, DIBrivaviaOpenInterfaceEvents_V0220_Event, IBrivaviaOpenInterfaceEvents_V0220_Event
    {
        /// <summary>
        /// MethodImpl InternalCall with extern means there is no C# body: the runtime routes the
        /// call to the COM object. DispId 1 is the dispatch identifier that late-bound callers use,
        /// and it must match the server's type library. The three string arguments are marshalled
        /// as BSTRs and the port as a plain 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void connect([In, MarshalAs(UnmanagedType.BStr)] string ip, [In] int port, [In, MarshalAs(UnmanagedType.BStr)] string userName, [In, MarshalAs(UnmanagedType.BStr)] string password);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void disconnect();

        /// <summary>
        /// The BSTR returned by the server is converted to a managed string by the marshaller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getVersion();

        /// <summary>
        /// Returns an int of the same type as the callId taken by stopCall, abortCall, addToCall
        /// and removeFromCall. Priority and repeat are plain ints, and TOICallPriority and
        /// TOICallRepeatCount give named values for them, but nothing on the managed side checks
        /// the range. For example, priority 100 lies in the call band, since 32 ≤ 100 ≤ 223.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern int startCall([In, MarshalAs(UnmanagedType.BStr)] string routing, [In] int priority, [In] bool bPartial, [In, MarshalAs(UnmanagedType.BStr)] string startChime, [In, MarshalAs(UnmanagedType.BStr)] string endChime, [In] bool bLiveSpeech, [In, MarshalAs(UnmanagedType.BStr)] string audioInput, [In, MarshalAs(UnmanagedType.BStr)] string messages, [In] int repeat);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void stopCall([In] int callId);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void abortCall([In] int callId);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void addToCall([In] int callId, [In, MarshalAs(UnmanagedType.BStr)] string routing);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern void removeFromCall([In] int callId, [In, MarshalAs(UnmanagedType.BStr)] string routing);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern void ackAllFaults();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern void resetAllFaults();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern void ackEvacAlarm();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern void resetEvacAlarm();

        /// <summary>
        /// The argument is marshalled as a raw IUnknown pointer, so any COM-visible object can be
        /// passed, and the server queries it for whatever interface it needs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern void registerClientInterface([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern void deregisterClientInterface();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern void setSubscriptionResources([In] bool subscription, [In, MarshalAs(UnmanagedType.BStr)] string resources);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern void setSubscriptionFaultAlarm([In] bool subscription);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern void setSubscriptionEvacAlarm([In] bool subscription);

        /// <summary>
        /// Only year carries [In], but by-value ints marshal one way into the call in any case, so
        /// the other five parameters behave the same.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        public virtual extern void setDateAndTime([In] int year, int month, int day, int hour, int minute, int second);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getNcoVersion();

        /// <summary>
        /// This member and the next two take the same routing string that the call methods use, and
        /// setBgmVolume adds an int volume that is passed through unchecked.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern void incrementBgmVolume([In, MarshalAs(UnmanagedType.BStr)] string routing);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        public virtual extern void decrementBgmVolume([In, MarshalAs(UnmanagedType.BStr)] string routing);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        public virtual extern void setBgmVolume([In, MarshalAs(UnmanagedType.BStr)] string routing, [In] int volume);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        public virtual extern void addBgmRouting([In, MarshalAs(UnmanagedType.BStr)] string channel, [In, MarshalAs(UnmanagedType.BStr)] string routing);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        public virtual extern void removeBgmRouting([In, MarshalAs(UnmanagedType.BStr)] string channel, [In, MarshalAs(UnmanagedType.BStr)] string routing);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(25)]
        public virtual extern void setBgmRouting([In, MarshalAs(UnmanagedType.BStr)] string channel, [In, MarshalAs(UnmanagedType.BStr)] string routing);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(26)]
        public virtual extern void setSubscriptionBgmRouting([In] bool subscription, [In, MarshalAs(UnmanagedType.BStr)] string channel);

        /// <summary>
        /// Returns an int, and resolveFault, ackFault and resetFault each take an int eventId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(27)]
        public virtual extern int reportFault([In, MarshalAs(UnmanagedType.BStr)] string description);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(28)]
        public virtual extern void resolveFault([In] int eventId);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(29)]
        public virtual extern void ackFault([In] int eventId);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(30)]
        public virtual extern void resetFault([In] int eventId);

        /// <summary>
        /// ComAliasName records the type-library alias for the parameter, and the enum crosses into
        /// COM as its underlying integer value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(31)]
        public virtual extern void setSubscriptionEvents([In] bool subscription, [In, ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventGroup")] TOIDiagEventGroup eventGroup);
    }

    /// <summary>
    /// Wrapper class for the V0230 coclass, set up the same way as the V0220 class with its own
    /// Guid and event interfaces. Members 1 to 31 repeat the V0220 signatures and DispIds one for
    /// one, so a change to one list must be mirrored in the other to keep dispatch consistent.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents_V0230\0BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V0230\0\0")]
    [Guid("766310EF-881F-4CFA-8351-5E2C2292384D")]
    [ClassInterface(ClassInterfaceType.None)]
    public class BrivaviaOpenInterface_V0230Class : IBrivaviaOpenInterface_V0230, BrivaviaOpenInterface_V0230, DIBrivaviaOpenInterfaceEvents_V0230_Event, IBrivaviaOpenInterfaceEvents_V0230_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void connect([In, MarshalAs(UnmanagedType.BStr)] string ip, [In] int port, [In, MarshalAs(UnmanagedType.BStr)] string userName, [In, MarshalAs(UnmanagedType.BStr)] string password);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void disconnect();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getVersion();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern int startCall([In, MarshalAs(UnmanagedType.BStr)] string routing, [In] int priority, [In] bool bPartial, [In, MarshalAs(UnmanagedType.BStr)] string startChime, [In, MarshalAs(UnmanagedType.BStr)] string endChime, [In] bool bLiveSpeech, [In, MarshalAs(UnmanagedType.BStr)] string audioInput, [In, MarshalAs(UnmanagedType.BStr)] string messages, [In] int repeat);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void stopCall([In] int callId);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void abortCall([In] int callId);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void addToCall([In] int callId, [In, MarshalAs(UnmanagedType.BStr)] string routing);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern void removeFromCall([In] int callId, [In, MarshalAs(UnmanagedType.BStr)] string routing);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern void ackAllFaults();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern void resetAllFaults();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern void ackEvacAlarm();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern void resetEvacAlarm();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern void registerClientInterface([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern void deregisterClientInterface();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern void setSubscriptionResources([In] bool subscription, [In, MarshalAs(UnmanagedType.BStr)] string resources);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern void setSubscriptionFaultAlarm([In] bool subscription);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern void setSubscriptionEvacAlarm([In] bool subscription);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        public virtual extern void setDateAndTime([In] int year, int month, int day, int hour, int minute, int second);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getNcoVersion();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern void incrementBgmVolume([In, MarshalAs(UnmanagedType.BStr)] string routing);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        public virtual extern void decrementBgmVolume([In, MarshalAs(UnmanagedType.BStr)] string routing);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        public virtual extern void setBgmVolume([In, MarshalAs(UnmanagedType.BStr)] string routing, [In] int volume);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        public virtual extern void addBgmRouting([In, MarshalAs(UnmanagedType.BStr)] string channel, [In, MarshalAs(UnmanagedType.BStr)] string routing);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        public virtual extern void removeBgmRouting([In, MarshalAs(UnmanagedType.BStr)] string channel, [In, MarshalAs(UnmanagedType.BStr)] string routing);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(25)]
        public virtual extern void setBgmRouting([In, MarshalAs(UnmanagedType.BStr)] string channel, [In, MarshalAs(UnmanagedType.BStr)] string routing);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(26)]
        public virtual extern void setSubscriptionBgmRouting([In] bool subscription, [In, MarshalAs(UnmanagedType.BStr)] string channel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(27)]
        public virtual extern int reportFault([In, MarshalAs(UnmanagedType.BStr)] string description);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(28)]
        public virtual extern void resolveFault([In] int eventId);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(29)]
        public virtual extern void ackFault([In] int eventId);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(30)]
        public virtual extern void resetFault([In] int eventId);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(31)]
        public virtual extern void setSubscriptionEvents([In] bool subscription, [In, ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIDiagEventGroup")] TOIDiagEventGroup eventGroup);

        /// <summary>
        /// DispId 32 is the only member the V0220 class lacks, so the two classes differ only by
        /// this slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(32)]
        public virtual extern void dummy_V0230();
    }

    /// <summary>
    /// Holds one named value, -1, which lies outside the non-negative range that the priority and
    /// state enums use.
    /// </summary>
    public enum TCallId
    {

        OI_UNDEFINED_CALLID = -1,
    }

    /// <summary>
    /// Codes run from 0 for success through 13 with no gaps. A value above 13 has no name, and
    /// Enum.ToString prints it as a number.
    /// </summary>
    public enum TIOErrorCode
    {

        OIERROR_OK = 0,

        OIERROR_ALREADY_BUSY = 1,

        OIERROR_ALREADY_LOGGED_IN = 2,

        OIERROR_ALREADY_REGISTERED = 3,

        OIERROR_BAD_CREDENTIALS = 4,

        OIERROR_BUFFER_TOO_SMALL = 5,

        OIERROR_INTERNAL_ERROR = 6,

        OIERROR_INVALID_PARAMETERS = 7,

        OIERROR_NO_CONNECTION = 8,

        OIERROR_NOT_REGISTERED = 9,

        OIERROR_UNABLE_TO_MAKE_CONNECTION = 10,

        OIERROR_FUNCTION_NOT_SUPPORTED_BY_SERVER = 11,

        OIERROR_FUNCTION_NOT_SUPPORTED_BY_DIAGEVENT_TYPE = 12,

        OIERROR_FUNCTION_NOT_SUPPORTED_BY_EVENT_ORIGINATOR_TYPE = 13,
    }

    /// <summary>
    /// Eight contiguous action codes from 0 to 7. EXISTING and EXISTING_LAST are separate values,
    /// so code that switches on this enum must handle both.
    /// </summary>
    public enum TOIActionType
    {

        OIACT_NEW = 0,

        OIACT_ACKNOWLEDGED = 1,

        OIACT_RESOLVED = 2,

        OIACT_RESET = 3,

        OIACT_UPDATED = 4,

        OIACT_REMOVED = 5,

        OIACT_EXISTING = 6,

        OIACT_EXISTING_LAST = 7,
    }

    /// <summary>
    /// Three alarm states from 0 to 2, with ACTIVE as 0, which is the default value of an
    /// uninitialised field of this type.
    /// </summary>
    public enum TOIAlarmState
    {

        OIAS_ACTIVE = 0,

        OIAS_ACKNOWLEDGED = 1,

        OIAS_INACTIVE = 2,
    }

    /// <summary>
    /// The bands 0–31, 32–223 and 224–255 sit back to back with no overlap, so any value from 0 to
    /// 255 falls in exactly one band. OI_UNDEFINED_PRIORITY is 65535, well above 255, so a range
    /// check against the bands never mistakes it for a real priority.
    /// </summary>
    public enum TOICallPriority
    {

        OI_UNDEFINED_PRIORITY = 65535,

        OI_MIN_PRIORITY_BGM = 0,

        OI_MAX_PRIORITY_BGM = 31,

        OI_MIN_PRIORITY_CALL = 32,

        OI_MAX_PRIORITY_CALL = 223,

        OI_MIN_PRIORITY_ALARM = 224,

        OI_MAX_PRIORITY_ALARM = 255,
    }

    /// <summary>
    /// OI_PLAY_ONCE and OI_REPEAT_ONCE share the value 0, so Enum.ToString on 0 may return either
    /// name and comparisons cannot tell them apart. OI_REPEAT4EVER is -1, so a check such as repeat
    /// &gt;= 0 rejects it.
    /// </summary>
    public enum TOICallRepeatCount
    {

        OI_REPEAT4EVER = -1,

        OI_PLAY_ONCE = 0,

        OI_REPEAT_ONCE = 0,
    }

    /// <summary>
    /// Values 0 to 7 follow the declared order, from OICS_START through OICS_IDLE. ABORT is 6,
    /// between END and IDLE, so a test like state &gt;= OICS_END also matches ABORT and IDLE.
    /// </summary>
    public enum TOICallState
    {

        OICS_START = 0,

        OICS_STARTCHIME = 1,

        OICS_MESSAGES = 2,

        OICS_LIVESPEECH = 3,

        OICS_ENDCHIME = 4,

        OICS_END = 5,

        OICS_ABORT = 6,

        OICS_IDLE = 7,
    }

    /// <summary>
    /// OICT_UNKNOWN is 3 and is followed by 4 and 5, so a check such as value &gt;= OICT_UNKNOWN
    /// treats OICT_CCB and OICT_REMOTE as unknown as well.
    /// </summary>
    public enum TOIChipType
    {

        OICT_MMP = 0,

        OICT_MACHZ = 1,

        OICT_CNM = 2,

        OICT_UNKNOWN = 3,

        OICT_CCB = 4,

        OICT_REMOTE = 5,
    }
}
