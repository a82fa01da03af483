/*
 * Declares the managed view of a COM server's outgoing dispatch event interfaces in four
 * revisions, together with delegate types whose signatures mirror those events. Every interface is
 * IDispatch-only, so the server reaches a managed sink by calling Invoke with a dispatch id, and
 * the DispId attributes decide which method runs, not the method order. Each revision keeps ids 1
 * through 7 unchanged and only appends new ids, so a method seen in an older revision answers to
 * the same id in a newer one. The delegates repeat the parameter marshaling of the interface
 * methods they match, and nothing in the file holds state or requires a call order.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid marks the interface as defined by the server's type library; the
    /// Guid is the interface id a connection point is found by, so it must match the server
    /// exactly. FDispatchable together with InterfaceIsIDispatch means calls arrive only through
    /// late binding via IDispatch.
    /// </summary>
    [ComImport, Guid("70176AE3-0489-4246-8A0B-05A5CECEF010"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface DIBrivaviaOpenInterfaceEvents_V0220
    {
        /// <summary>
        /// Dispatch id 1. PreserveSig keeps the signature exactly as written and InternalCall marks
        /// that the runtime, not managed code, supplies the body; the same pair appears on every
        /// member below. The resources text arrives as a COM BSTR and becomes a managed string,
        /// while priority and callId are plain 32-bit integers.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void resourceState([In, MarshalAs(UnmanagedType.BStr)] string resources, [In, ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIResourceState")] TOIResourceState state, [In] int priority, [In] int callId);
        /// <summary>
        /// Dispatch id 2. ComAliasName only records the type library's name for the enum and does
        /// not change how the value is marshaled.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void faultAlarmState([In, ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState")] TOIAlarmState state);
        /// <summary>
        /// Dispatch id 3 has the same single-argument shape as faultAlarmState, so the two differ
        /// only by id and name.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void evacAlarmState([In, ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState")] TOIAlarmState state);
        /// <summary>
        /// Dispatch id 4 takes callId first and state second, the reverse of the state-then-callId
        /// order resourceState uses; handlers must follow this order.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void callState([In] int callId, [In, ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallState")] TOICallState state);
        /// <summary>
        /// Dispatch id 5 carries no arguments, so an Invoke for it passes an empty argument list.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void connectionBroken();
        /// <summary>
        /// Dispatch id 6; the bool is marshaled from a COM VARIANT_BOOL and both channel and
        /// routing arrive as BSTRs.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void bgmRouting([In, MarshalAs(UnmanagedType.BStr)] string channel, [In] bool addition, [In, MarshalAs(UnmanagedType.BStr)] string routing);
        /// <summary>
        /// Dispatch id 7; pDiagEvent arrives as an IDispatch pointer and surfaces as a plain
        /// object, a runtime callable wrapper whose members can only be reached by late binding
        /// such as dynamic or reflection.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void diagEvent([In] int eventId, [In, ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIActionType")] TOIActionType action, [In, MarshalAs(UnmanagedType.IDispatch)] object pDiagEvent);
    }

    /// <summary>
    /// ComVisible(false) keeps this delegate type out of any type library exported from the
    /// assembly; its parameters repeat the bgmRouting marshaling so a handler receives the same
    /// arguments the event carries.
    /// </summary>
    [ComVisible(false)]
    public delegate void DIBrivaviaOpenInterfaceEvents_V0220_bgmRoutingEventHandler([In, MarshalAs(UnmanagedType.BStr)] string channel, [In] bool addition, [In, MarshalAs(UnmanagedType.BStr)] string routing);

    [ComVisible(false)]
    public delegate void DIBrivaviaOpenInterfaceEvents_V0220_callStateEventHandler([In] int callId, [In, ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallState")] TOICallState state);

    /// <summary>
    /// Matches connectionBroken, which has no arguments.
    /// </summary>
    [ComVisible(false)]
    public delegate void DIBrivaviaOpenInterfaceEvents_V0220_connectionBrokenEventHandler();

    /// <summary>
    /// Keeps the IDispatch marshaling on pDiagEvent so a handler gets the same wrapper object the
    /// interface method receives.
    /// </summary>
    [ComVisible(false)]
    public delegate void DIBrivaviaOpenInterfaceEvents_V0220_diagEventEventHandler([In] int eventId, [In, ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIActionType")] TOIActionType action, [In, MarshalAs(UnmanagedType.IDispatch)] object pDiagEvent);

    /// <summary>
    /// The evac and fault alarm delegates share one shape and differ only by the event they pair
    /// with.
    /// </summary>
    [ComVisible(false)]
    public delegate void DIBrivaviaOpenInterfaceEvents_V0220_evacAlarmStateEventHandler([In, ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState")] TOIAlarmState state);

    [ComVisible(false)]
    public delegate void DIBrivaviaOpenInterfaceEvents_V0220_faultAlarmStateEventHandler([In, ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState")] TOIAlarmState state);

    /// <summary>
    /// Parameter order matches resourceState: resources, state, priority, then callId.
    /// </summary>
    [ComVisible(false)]
    public delegate void DIBrivaviaOpenInterfaceEvents_V0220_resourceStateEventHandler([In, MarshalAs(UnmanagedType.BStr)] string resources, [In, ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIResourceState")] TOIResourceState state, [In] int priority, [In] int callId);

    /// <summary>
    /// Second revision with its own Guid, so a sink must advise on this interface id to receive its
    /// calls.
    /// </summary>
    [ComImport, Guid("E5D77D8D-70CA-4CE0-8A50-C34F5EE72536"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface DIBrivaviaOpenInterfaceEvents_V0230
    {
        /// <summary>
        /// Dispatch ids 1 to 7 in this revision repeat the first revision's ids, names and
        /// signatures exactly.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void resourceState([In, MarshalAs(UnmanagedType.BStr)] string resources, [In, ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIResourceState")] TOIResourceState state, [In] int priority, [In] int callId);
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void faultAlarmState([In, ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState")] TOIAlarmState state);
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void evacAlarmState([In, ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState")] TOIAlarmState state);
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void callState([In] int callId, [In, ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallState")] TOICallState state);
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void connectionBroken();
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void bgmRouting([In, MarshalAs(UnmanagedType.BStr)] string channel, [In] bool addition, [In, MarshalAs(UnmanagedType.BStr)] string routing);
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void diagEvent([In] int eventId, [In, ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIActionType")] TOIActionType action, [In, MarshalAs(UnmanagedType.IDispatch)] object pDiagEvent);
        /// <summary>
        /// Dispatch id 8 is the one member this revision adds; it takes no arguments and returns
        /// nothing.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void dummy_V0230();
    }

    /// <summary>
    /// This revision's delegate set repeats the first set under a V0230 prefix and adds one for id
    /// 8.
    /// </summary>
    [ComVisible(false)]
    public delegate void DIBrivaviaOpenInterfaceEvents_V0230_bgmRoutingEventHandler([In, MarshalAs(UnmanagedType.BStr)] string channel, [In] bool addition, [In, MarshalAs(UnmanagedType.BStr)] string routing);

    [ComVisible(false)]
    public delegate void DIBrivaviaOpenInterfaceEvents_V0230_callStateEventHandler([In] int callId, [In, ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallState")] TOICallState state);

    [ComVisible(false)]
    public delegate void DIBrivaviaOpenInterfaceEvents_V0230_connectionBrokenEventHandler();

    [ComVisible(false)]
    public delegate void DIBrivaviaOpenInterfaceEvents_V0230_diagEventEventHandler([In] int eventId, [In, ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIActionType")] TOIActionType action, [In, MarshalAs(UnmanagedType.IDispatch)] object pDiagEvent);

    /// <summary>
    /// Delegate for dispatch id 8, which first exists in this revision.
    /// </summary>
    [ComVisible(false)]
    public delegate void DIBrivaviaOpenInterfaceEvents_V0230_dummy_V0230EventHandler();

    [ComVisible(false)]
    public delegate void DIBrivaviaOpenInterfaceEvents_V0230_evacAlarmStateEventHandler([In, ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState")] TOIAlarmState state);

    [ComVisible(false)]
    public delegate void DIBrivaviaOpenInterfaceEvents_V0230_faultAlarmStateEventHandler([In, ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState")] TOIAlarmState state);

    [ComVisible(false)]
    public delegate void DIBrivaviaOpenInterfaceEvents_V0230_resourceStateEventHandler([In, MarshalAs(UnmanagedType.BStr)] string resources, [In, ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIResourceState")] TOIResourceState state, [In] int priority, [In] int callId);

    /// <summary>
    /// Third revision with a new Guid; ids 1 to 8 repeat the second revision and id 9 is added.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("4FCF7B54-7B69-48AE-9EB6-DD56CB6F4800")]
    public interface DIBrivaviaOpenInterfaceEvents_V0300
    {
        /// <summary>
        /// Same id and signature as resourceState in both earlier revisions.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void resourceState([In, MarshalAs(UnmanagedType.BStr)] string resources, [In, ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIResourceState")] TOIResourceState state, [In] int priority, [In] int callId);
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void faultAlarmState([In, ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState")] TOIAlarmState state);
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void evacAlarmState([In, ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState")] TOIAlarmState state);
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void callState([In] int callId, [In, ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallState")] TOICallState state);
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void connectionBroken();
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void bgmRouting([In, MarshalAs(UnmanagedType.BStr)] string channel, [In] bool addition, [In, MarshalAs(UnmanagedType.BStr)] string routing);
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void diagEvent([In] int eventId, [In, ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIActionType")] TOIActionType action, [In, MarshalAs(UnmanagedType.IDispatch)] object pDiagEvent);
        [DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void dummy_V0230();
        /// <summary>
        /// Dispatch id 9 is new in this revision and, like id 8, takes no arguments.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void dummy_V0300();
    }

    /// <summary>
    /// Delegates here carry the V0300 prefix, so code written against one revision does not need
    /// the delegate types of another.
    /// </summary>
    [ComVisible(false)]
    public delegate void DIBrivaviaOpenInterfaceEvents_V0300_bgmRoutingEventHandler([In, MarshalAs(UnmanagedType.BStr)] string channel, [In] bool addition, [In, MarshalAs(UnmanagedType.BStr)] string routing);

    [ComVisible(false)]
    public delegate void DIBrivaviaOpenInterfaceEvents_V0300_callStateEventHandler([In] int callId, [In, ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallState")] TOICallState state);

    [ComVisible(false)]
    public delegate void DIBrivaviaOpenInterfaceEvents_V0300_connectionBrokenEventHandler();

    [ComVisible(false)]
    public delegate void DIBrivaviaOpenInterfaceEvents_V0300_diagEventEventHandler([In] int eventId, [In, ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIActionType")] TOIActionType action, [In, MarshalAs(UnmanagedType.IDispatch)] object pDiagEvent);

    /// <summary>
    /// Repeats the id 8 handler shape under this revision's prefix.
    /// </summary>
    [ComVisible(false)]
    public delegate void DIBrivaviaOpenInterfaceEvents_V0300_dummy_V0230EventHandler();

    /// <summary>
    /// Delegate for dispatch id 9, which first exists in this revision.
    /// </summary>
    [ComVisible(false)]
    public delegate void DIBrivaviaOpenInterfaceEvents_V0300_dummy_V0300EventHandler();

    [ComVisible(false)]
    public delegate void DIBrivaviaOpenInterfaceEvents_V0300_evacAlarmStateEventHandler([In, ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState")] TOIAlarmState state);

    [ComVisible(false)]
    public delegate void DIBrivaviaOpenInterfaceEvents_V0300_faultAlarmStateEventHandler([In, ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState")] TOIAlarmState state);

    /// <summary>
    /// Same resourceState parameter list as the earlier revisions' delegates.
    /// </summary>
    [ComVisible(false)]
    public delegate void DIBrivaviaOpenInterfaceEvents_V0300_resourceStateEventHandler([In, MarshalAs(UnmanagedType.BStr)] string resources, [In, ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIResourceState")] TOIResourceState state, [In] int priority, [In] int callId);

    /// <summary>
    /// Fourth revision with its own Guid; ids 1 to 9 are unchanged and id 10 is added.
    /// </summary>
    [ComImport, Guid("4470872F-1902-4B78-9867-2E2CE3CF0640"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface DIBrivaviaOpenInterfaceEvents_V0310
    {
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void resourceState([In, MarshalAs(UnmanagedType.BStr)] string resources, [In, ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIResourceState")] TOIResourceState state, [In] int priority, [In] int callId);
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void faultAlarmState([In, ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState")] TOIAlarmState state);
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void evacAlarmState([In, ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState")] TOIAlarmState state);
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void callState([In] int callId, [In, ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallState")] TOICallState state);
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void connectionBroken();
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void bgmRouting([In, MarshalAs(UnmanagedType.BStr)] string channel, [In] bool addition, [In, MarshalAs(UnmanagedType.BStr)] string routing);
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void diagEvent([In] int eventId, [In, ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIActionType")] TOIActionType action, [In, MarshalAs(UnmanagedType.IDispatch)] object pDiagEvent);
        [DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void dummy_V0230();
        [DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void dummy_V0300();
        /// <summary>
        /// Dispatch id 10 reports a channel name as a BSTR with an integer volume; nothing here
        /// limits the range of volume, so handlers cannot rely on one.
        /// </summary>
        [DispId(10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void bgmVolume([In, MarshalAs(UnmanagedType.BStr)] string channel, [In] int volume);
    }

    /// <summary>
    /// The V0310 delegate set keeps the earlier shapes and adds one for bgmVolume.
    /// </summary>
    [ComVisible(false)]
    public delegate void DIBrivaviaOpenInterfaceEvents_V0310_bgmRoutingEventHandler([In, MarshalAs(UnmanagedType.BStr)] string channel, [In] bool addition, [In, MarshalAs(UnmanagedType.BStr)] string routing);

    /// <summary>
    /// Matches bgmVolume, the only event added in any revision that carries arguments.
    /// </summary>
    [ComVisible(false)]
    public delegate void DIBrivaviaOpenInterfaceEvents_V0310_bgmVolumeEventHandler([In, MarshalAs(UnmanagedType.BStr)] string channel, [In] int volume);

    [ComVisible(false)]
    public delegate void DIBrivaviaOpenInterfaceEvents_V0310_callStateEventHandler([In] int callId, [In, ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallState")] TOICallState state);

    [ComVisible(false)]
    public delegate void DIBrivaviaOpenInterfaceEvents_V0310_connectionBrokenEventHandler();

    [ComVisible(false)]
    public delegate void DIBrivaviaOpenInterfaceEvents_V0310_diagEventEventHandler([In] int eventId, [In, ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIActionType")] TOIActionType action, [In, MarshalAs(UnmanagedType.IDispatch)] object pDiagEvent);

    [ComVisible(false)]
    public delegate void DIBrivaviaOpenInterfaceEvents_V0310_dummy_V0230EventHandler();

    /// <summary>
    /// Delegate for dispatch id 9 under this revision's prefix.
    /// </summary>
    [ComVisible(false)]
    public delegate void DIBrivaviaOpenInterfaceEvents_V0310_dummy_V0300EventHandler();

    [ComVisible(false)]
    public delegate void DIBrivaviaOpenInterfaceEvents_V0310_evacAlarmStateEventHandler([In, ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState")] TOIAlarmState state);

    /// <summary>
    /// Keeps the alarm enum's ComAliasName so the signature mirrors faultAlarmState exactly.
    /// </summary>
    [ComVisible(false)]
    public delegate void DIBrivaviaOpenInterfaceEvents_V0310_faultAlarmStateEventHandler([In, ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState")] TOIAlarmState state);
}
