namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;

    /// <summary>
    /// Delegate class for event DIBrivaviaOpenInterfaceEvents.callState
    /// </summary>
    [ComVisible(false)]
    public delegate void DIBrivaviaOpenInterfaceEvents_callStateEventHandler([In()] int callId, [In(), ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOICallState")] TOICallState state);

    /// <summary>
    /// Delegate class for event DIBrivaviaOpenInterfaceEvents.connectionBroken
    /// </summary>
    [ComVisible(false)]
    public delegate void DIBrivaviaOpenInterfaceEvents_connectionBrokenEventHandler();

    /// <summary>
    /// Delegate class for event DIBrivaviaOpenInterfaceEvents.evacAlarmState
    /// </summary>
    [ComVisible(false)]
    public delegate void DIBrivaviaOpenInterfaceEvents_evacAlarmStateEventHandler([In(), ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState")] TOIAlarmState state);

    /// <summary>
    /// Delegate class for event DIBrivaviaOpenInterfaceEvents.faultAlarmState
    /// </summary>
    [ComVisible(false)]
    public delegate void DIBrivaviaOpenInterfaceEvents_faultAlarmStateEventHandler([In(), ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIAlarmState")] TOIAlarmState state);

    /// <summary>
    /// Delegate class for event DIBrivaviaOpenInterfaceEvents.resourceState
    /// </summary>
    [ComVisible(false)]
    public delegate void DIBrivaviaOpenInterfaceEvents_resourceStateEventHandler([In(), MarshalAs(UnmanagedType.BStr)] string resources, [In(), ComAliasName("BRIVAVIAOPENINTERFACECOMSERVERLib.TOIResourceState")] TOIResourceState state, [In()] int priority, [In()] int callId);
}
