#pragma warning disable 1591

namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    /// <summary>
    /// The class BrivaviaOpenInterfaceClass exposes the following 
    ///             interfaces:
    ///             IBrivaviaOpenInterface - Default interface
    ///             BrivaviaOpenInterface - Default dispinterface
    ///             IBrivaviaOpenInterfaceEvents - Event interface
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents"+
        "\0BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents\0\0")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("2166CEAE-9B48-43B2-812C-DD296BE52554")]
    public partial class BrivaviaOpenInterfaceClass : IBrivaviaOpenInterface, BrivaviaOpenInterface, DIBrivaviaOpenInterfaceEvents_Event, IBrivaviaOpenInterfaceEvents_Event
    {
        /// <summary>
        /// All four arguments are input-only, so nothing is written back. ip and the credentials go
        /// across as BSTRs, and a null string becomes a null BSTR. A failure HRESULT from the COM
        /// object is thrown as a COMException or a mapped .NET exception, not returned, so callers
        /// detect a failed connect through try/catch.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void connect(
            [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ip,
            [System.Runtime.InteropServices.In] int port,
            [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string userName,
            [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string password);

        /// <summary>
        /// Takes no arguments and returns nothing, so an exception from a failure HRESULT is the
        /// only sign that the call failed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void disconnect();

        /// <summary>
        /// The marshaller copies the BSTR returned by the COM object into a managed string and
        /// frees the native one, so the caller holds no unmanaged memory. A null BSTR comes back as
        /// null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string getVersion();

        /// <summary>
        /// The nine arguments bind to the COM method by position, not by name, so reordering them
        /// here would bind the values to the wrong native parameters. The routing, chime,
        /// audioInput and messages strings each go as a BSTR. The int result has the same type as
        /// the callId taken by stopCall, abortCall, addToCall and removeFromCall.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern int startCall(
            [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing,
            [System.Runtime.InteropServices.In] int priority,
            [System.Runtime.InteropServices.In] bool bPartial,
            [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string startChime,
            [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string endChime,
            [System.Runtime.InteropServices.In] bool bLiveSpeech,
            [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string audioInput,
            [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string messages,
            [System.Runtime.InteropServices.In] int repeat);

        /// <summary>
        /// stopCall and abortCall have the same single-int shape and differ only in dispatch ID, 5
        /// against 6. Swapping the two IDs would make a late-bound call to stopCall reach the
        /// member at ID 6.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern void stopCall([System.Runtime.InteropServices.In] int callId);

        /// <summary>
        /// Same signature as stopCall. Only the dispatch ID, 6, selects this member on the COM
        /// side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern void abortCall([System.Runtime.InteropServices.In] int callId);

        /// <summary>
        /// Pairs a callId with a routing BSTR. removeFromCall at ID 8 takes the same pair in the
        /// same order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern void addToCall(
            [System.Runtime.InteropServices.In] int callId,
            [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);

        /// <summary>
        /// Mirrors addToCall: the int comes first and the BSTR second, and the two must not be
        /// swapped at the call site.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern void removeFromCall(
            [System.Runtime.InteropServices.In] int callId,
            [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);

        /// <summary>
        /// This method and the three after it take no arguments and return nothing, so their name
        /// and dispatch ID (9 to 12) are all that tell them apart.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern void ackAllFaults();

        /// <summary>
        /// Dispatch ID 10 and no parameters, like ackAllFaults.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern void resetAllFaults();

        /// <summary>
        /// Dispatch ID 11. It takes no arguments, so the call cannot select a particular alarm.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern void ackEvacAlarm();

        /// <summary>
        /// Dispatch ID 12 and no parameters, the last of the four argument-free methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern void resetEvacAlarm();

        /// <summary>
        /// The argument is marshalled as a plain IUnknown pointer, so any object type compiles
        /// here. The runtime exposes a managed object to COM through a COM-callable wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern void registerClientInterface(
            [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnk);

        /// <summary>
        /// Takes no argument, unlike registerClientInterface, so the call itself does not say which
        /// object it applies to.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public virtual extern void deregisterClientInterface();

        /// <summary>
        /// Takes a bool and a resources BSTR in one call. setSubscriptionFaultAlarm and
        /// setSubscriptionEvacAlarm at IDs 16 and 17 take the bool alone.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern void setSubscriptionResources(
            [System.Runtime.InteropServices.In] bool subscription,
            [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string resources);

        /// <summary>
        /// A single by-value bool, passed input-only, with no value returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual extern void setSubscriptionFaultAlarm([System.Runtime.InteropServices.In] bool subscription);

        /// <summary>
        /// Same shape as setSubscriptionFaultAlarm, reached through dispatch ID 17 instead of 16.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public virtual extern void setSubscriptionEvacAlarm([System.Runtime.InteropServices.In] bool subscription);

        /// <summary>
        /// Only year carries [In], but all six are by-value ints and are input-only anyway, so
        /// month through second marshal the same way. There is no managed range check: month 13 or
        /// second 75 reaches the COM object unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public virtual extern void setDateAndTime([System.Runtime.InteropServices.In] int year, int month, int day, int hour, int minute, int second);
    }

    /// <summary>
    /// The class BrivaviaOpenInterface_V0210Class exposes the following 
    ///             interfaces:
    ///             IBrivaviaOpenInterface_V0210 - Default interface
    ///             BrivaviaOpenInterface_V0210 - Default dispinterface
    ///             IBrivaviaOpenInterfaceEvents_V0210 - Event interface
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("BRIVAVIAOPENINTERFACECOMSERVERLib.DIBrivaviaOpenInterfaceEvents"+
        "_V0210\0BRIVAVIAOPENINTERFACECOMSERVERLib.IBrivaviaOpenInterfaceEvents_V"+
        "0210\0\0")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("BE7A139F-4816-4494-90AB-44CCE18210C4")]
    public partial class BrivaviaOpenInterface_V0210Class : IBrivaviaOpenInterface_V0210, BrivaviaOpenInterface_V0210, DIBrivaviaOpenInterfaceEvents_V0210_Event, IBrivaviaOpenInterfaceEvents_V0210_Event
    {
        /// <summary>
        /// Same signature and dispatch ID 1 as connect on BrivaviaOpenInterfaceClass, so late-bound
        /// code calling ID 1 reaches connect on either class. The two Guids differ, so each class
        /// creates a different COM class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void connect(
            [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ip,
            [System.Runtime.InteropServices.In] int port,
            [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string userName,
            [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string password);

        /// <summary>
        /// Matches disconnect in the other class at ID 2, with no arguments and failure reported
        /// only by exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void disconnect();

        /// <summary>
        /// Returns a managed copy of the BSTR, like getVersion at ID 3 in the other class. The
        /// existing summary on getNcoVersion sets it apart from this member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string getVersion();

        /// <summary>
        /// Same nine positional arguments and int result as startCall at ID 4 in the other class,
        /// so call sites can be moved between the classes unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern int startCall(
            [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing,
            [System.Runtime.InteropServices.In] int priority,
            [System.Runtime.InteropServices.In] bool bPartial,
            [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string startChime,
            [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string endChime,
            [System.Runtime.InteropServices.In] bool bLiveSpeech,
            [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string audioInput,
            [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string messages,
            [System.Runtime.InteropServices.In] int repeat);

        /// <summary>
        /// ID 5, a single int callId, identical to stopCall in the other class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern void stopCall([System.Runtime.InteropServices.In] int callId);

        /// <summary>
        /// ID 6, same shape as stopCall. The dispatch ID is the only difference between the two.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern void abortCall([System.Runtime.InteropServices.In] int callId);

        /// <summary>
        /// ID 7, taking the callId and then a routing BSTR, the same pair used by removeFromCall at
        /// ID 8.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern void addToCall(
            [System.Runtime.InteropServices.In] int callId,
            [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);

        /// <summary>
        /// ID 8, matching removeFromCall in the other class in both order and types.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern void removeFromCall(
            [System.Runtime.InteropServices.In] int callId,
            [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);

        /// <summary>
        /// IDs 9 to 12 repeat the four argument-free fault and alarm methods of the other class,
        /// with the same numbers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern void ackAllFaults();

        /// <summary>
        /// ID 10, no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern void resetAllFaults();

        /// <summary>
        /// ID 11, no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern void ackEvacAlarm();

        /// <summary>
        /// ID 12, no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern void resetEvacAlarm();

        /// <summary>
        /// ID 13, marshalled as a plain IUnknown. A managed object is exposed through a
        /// COM-callable wrapper, as in the other class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern void registerClientInterface(
            [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnk);

        /// <summary>
        /// ID 14, taking no argument, the same as in the other class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public virtual extern void deregisterClientInterface();

        /// <summary>
        /// ID 15, a bool followed by a resources BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern void setSubscriptionResources(
            [System.Runtime.InteropServices.In] bool subscription,
            [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string resources);

        /// <summary>
        /// ID 16, a single bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual extern void setSubscriptionFaultAlarm([System.Runtime.InteropServices.In] bool subscription);

        /// <summary>
        /// ID 17, a single bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public virtual extern void setSubscriptionEvacAlarm([System.Runtime.InteropServices.In] bool subscription);

        /// <summary>
        /// ID 18. As in the other class, only year carries [In], and the six by-value ints pass
        /// through with no range check.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public virtual extern void setDateAndTime([System.Runtime.InteropServices.In] int year, int month, int day, int hour, int minute, int second);

        /// <summary>
        /// Only this class has this member. Code that must also work with
        /// BrivaviaOpenInterfaceClass cannot rely on it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string getNcoVersion();

        /// <summary>
        /// ID 20. Takes only a routing BSTR and no amount, so the size of each change is not set
        /// from the managed side. decrementBgmVolume at ID 21 has the same shape.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public virtual extern void incrementBgmVolume(
            [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);

        /// <summary>
        /// Same single-BSTR signature as incrementBgmVolume. Only the dispatch ID, 21 against 20,
        /// decides which one runs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public virtual extern void decrementBgmVolume(
            [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);

        /// <summary>
        /// Passes volume as a by-value int with no managed range check, so a negative or very large
        /// value reaches the COM object as given.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public virtual extern void setBgmVolume(
            [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing,
            [System.Runtime.InteropServices.In] int volume);

        /// <summary>
        /// addBgmRouting, removeBgmRouting and setBgmRouting (IDs 23 to 25) all take channel and
        /// then routing, both BSTRs. Passing them swapped still compiles because both are strings,
        /// so callers must keep the order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public virtual extern void addBgmRouting(
            [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string channel,
            [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);

        /// <summary>
        /// ID 24, with the same channel-then-routing order as addBgmRouting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public virtual extern void removeBgmRouting(
            [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string channel,
            [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);

        /// <summary>
        /// ID 25, with the same two-BSTR signature as addBgmRouting and removeBgmRouting. Only the
        /// dispatch ID separates the three at the COM boundary.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public virtual extern void setBgmRouting(
            [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string channel,
            [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string routing);

        /// <summary>
        /// Follows the bool-then-BSTR shape of setSubscriptionResources at ID 15, but its string is
        /// channel. At ID 26 it is the last member of the class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public virtual extern void setSubscriptionBgmRouting(
            [System.Runtime.InteropServices.In] bool subscription,
            [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string channel);
    }
}
#pragma warning restore 1591
