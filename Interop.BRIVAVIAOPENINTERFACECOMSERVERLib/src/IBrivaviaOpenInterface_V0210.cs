/*
 * Declares a dual COM command interface with a fixed GUID. Its methods connect to and disconnect
 * from a server, start and control calls, acknowledge and reset faults and evac alarms, and
 * register or deregister a client interface. They also turn subscriptions on and off, set the date
 * and time, read version strings, and adjust background-music volume and routing. As a ComImport
 * type whose members are all InternalCall, it has no managed bodies. Declaration order fixes the
 * vtable slots, and DispIds 1 to 26 serve IDispatch callers. Every argument is passed by value,
 * strings cross as BSTRs, and bool crosses as VARIANT_BOOL.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// FDual together with FDispatchable lets a caller use either the vtable or IDispatch.
    /// Reordering members or renumbering DispIds would therefore break one path or the other.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("EAACD9F0-EA66-4677-A3EF-8F79128AFE97")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IBrivaviaOpenInterface_V0210 : IBrivaviaOpenInterface
    {
        /// <summary>
        /// The address is passed as a string rather than a structured value, and the port as a
        /// plain int. The credentials travel as two more BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void connect ([In()] [MarshalAs(UnmanagedType.BStr)] string ip, [In()] int port, [In()] [MarshalAs(UnmanagedType.BStr)] string userName, [In()] [MarshalAs(UnmanagedType.BStr)] string password);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void disconnect ();
        
        /// <summary>
        /// The BSTR return is turned into a managed string by the marshaller. Callers get an
        /// ordinary string and never free it themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getVersion ();
        
        /// <summary>
        /// Takes nine input arguments; bPartial and bLiveSpeech cross as VARIANT_BOOL. The int it
        /// returns has the same type as the callId parameter taken by stopCall, abortCall,
        /// addToCall and removeFromCall.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        int startCall ([In()] [MarshalAs(UnmanagedType.BStr)] string routing, [In()] int priority, [In()] bool bPartial, [In()] [MarshalAs(UnmanagedType.BStr)] string startChime, [In()] [MarshalAs(UnmanagedType.BStr)] string endChime, [In()] bool bLiveSpeech, [In()] [MarshalAs(UnmanagedType.BStr)] string audioInput, [In()] [MarshalAs(UnmanagedType.BStr)] string messages, [In()] int repeat);
        
        /// <summary>
        /// Shares the same single callId signature as abortCall. Only the method's slot and DispId
        /// tell the two apart.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void stopCall ([In()] int callId);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void abortCall ([In()] int callId);
        
        /// <summary>
        /// Takes the same callId and routing pair as removeFromCall.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void addToCall ([In()] int callId, [In()] [MarshalAs(UnmanagedType.BStr)] string routing);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void removeFromCall ([In()] int callId, [In()] [MarshalAs(UnmanagedType.BStr)] string routing);
        
        /// <summary>
        /// Takes no arguments, so the call cannot be limited to particular faults.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void ackAllFaults ();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        void resetAllFaults ();
        
        /// <summary>
        /// Parameterless, like resetEvacAlarm. Each of the four alarm methods here works without
        /// any identifier.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void ackEvacAlarm ();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        void resetEvacAlarm ();
        
        /// <summary>
        /// pUnk is marshalled as a raw IUnknown, so any COM-visible object can be passed. The
        /// signature itself does not check which interfaces the object supports.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        void registerClientInterface ([In()] [MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        
        /// <summary>
        /// Takes no argument, so it cannot name which registered object to drop.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        void deregisterClientInterface ();
        
        /// <summary>
        /// The flag turns the subscription on or off. The resources list arrives as a single BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        void setSubscriptionResources ([In()] bool subscription, [In()] [MarshalAs(UnmanagedType.BStr)] string resources);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        void setSubscriptionFaultAlarm ([In()] bool subscription);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        void setSubscriptionEvacAlarm ([In()] bool subscription);
        
        /// <summary>
        /// All six parts are by-value ints. Only year carries [In()], but by-value ints are input
        /// only either way, so all six marshal the same.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        void setDateAndTime ([In()] int year, int month, int day, int hour, int minute, int second);
        
        /// <summary>
        /// Returns a BSTR that is marshalled to a managed string, the same way as getVersion.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getNcoVersion ();
        
        /// <summary>
        /// Takes only a routing string, while the bgmVolume event reports volume by channel.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        void incrementBgmVolume ([In()] [MarshalAs(UnmanagedType.BStr)] string routing);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        void decrementBgmVolume ([In()] [MarshalAs(UnmanagedType.BStr)] string routing);
        
        /// <summary>
        /// The volume is a plain int; the signature sets no range on it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        void setBgmVolume ([In()] [MarshalAs(UnmanagedType.BStr)] string routing, [In()] int volume);
        
        /// <summary>
        /// addBgmRouting, removeBgmRouting and setBgmRouting all take a channel and a routing
        /// string, and differ only in slot and DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        void addBgmRouting ([In()] [MarshalAs(UnmanagedType.BStr)] string channel, [In()] [MarshalAs(UnmanagedType.BStr)] string routing);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        void removeBgmRouting ([In()] [MarshalAs(UnmanagedType.BStr)] string channel, [In()] [MarshalAs(UnmanagedType.BStr)] string routing);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        void setBgmRouting ([In()] [MarshalAs(UnmanagedType.BStr)] string channel, [In()] [MarshalAs(UnmanagedType.BStr)] string routing);
        
        /// <summary>
        /// The flag turns routing notifications on or off for the named channel.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        void setSubscriptionBgmRouting ([In()] bool subscription, [In()] [MarshalAs(UnmanagedType.BStr)] string channel);
    }
}
