/*
 * Turns incoming calls on the DIBrivaviaOpenInterfaceEvents_V0230 interface into .NET delegate
 * calls. Each interface method passes its arguments unchanged to the matching public delegate
 * field, or does nothing when that field is null. An owner sets the delegates it cares about and
 * stores in m_dwCookie the value needed to end the subscription; the class itself never reads the
 * cookie. ClassInterface(None) stops a class interface from being generated, so COM clients reach
 * the object only through the interface it implements.
 */
using System;
using System.Runtime.InteropServices;
namespace BRIVAVIAOPENINTERFACECOMSERVERLib {

/// <summary>
///This Sink Helper provides the signature of the methods that the
///.NET objects sinking the events will have to implement through the delegates.
///</summary>
[ClassInterface(ClassInterfaceType.None)]
public sealed class DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper : DIBrivaviaOpenInterfaceEvents_V0230
{
    /// <summary>
    /// There is one delegate field per interface method. Any subset may be set, and each one left
    /// null turns its matching call into a no-op.
    /// </summary>
    public DIBrivaviaOpenInterfaceEvents_V0230_dummy_V0230EventHandler m_dummy_V0230Delegate;

    public DIBrivaviaOpenInterfaceEvents_V0230_diagEventEventHandler m_diagEventDelegate;

    public DIBrivaviaOpenInterfaceEvents_V0230_bgmRoutingEventHandler m_bgmRoutingDelegate;

    public DIBrivaviaOpenInterfaceEvents_V0230_connectionBrokenEventHandler m_connectionBrokenDelegate;

    public DIBrivaviaOpenInterfaceEvents_V0230_callStateEventHandler m_callStateDelegate;

    public DIBrivaviaOpenInterfaceEvents_V0230_evacAlarmStateEventHandler m_evacAlarmStateDelegate;

    public DIBrivaviaOpenInterfaceEvents_V0230_faultAlarmStateEventHandler m_faultAlarmStateDelegate;

    public DIBrivaviaOpenInterfaceEvents_V0230_resourceStateEventHandler m_resourceStateDelegate;


    /// <summary>
    /// Holds the connection cookie obtained when this object is registered with a connection point.
    /// It stays zero until an owner assigns it.
    /// </summary>
    public int m_dwCookie;


    public void dummy_V0230()
    {
        // The null check lets the object receive calls for methods whose delegates were never set
        // without throwing.
        if (m_dummy_V0230Delegate != null)
            m_dummy_V0230Delegate();
    }

    public void diagEvent(int CallId, TOIActionType Action, object context)
    {
        if (m_diagEventDelegate != null)
            m_diagEventDelegate(CallId, Action, context);
    }

    public void bgmRouting(System.String StreamUrl, bool MusicFullOn, System.String CallingZone)
    {
        if (m_bgmRoutingDelegate != null)
            m_bgmRoutingDelegate(StreamUrl, MusicFullOn, CallingZone);
    }

    public void connectionBroken()
    {
        if (m_connectionBrokenDelegate != null)
            m_connectionBrokenDelegate();
    }

    public void callState(int CallId, TOICallState CallState)
    {
        if (m_callStateDelegate != null)
            m_callStateDelegate(CallId, CallState);
    }

    public void evacAlarmState(TOIAlarmState EvacAlarmState)
    {
        if (m_evacAlarmStateDelegate != null)
            m_evacAlarmStateDelegate(EvacAlarmState);
    }

    public void faultAlarmState(TOIAlarmState FaultAlarmState)
    {
        if (m_faultAlarmStateDelegate != null)
            m_faultAlarmStateDelegate(FaultAlarmState);
    }

    public void resourceState(System.String DeviceId, TOIResourceState DeviceState, int DeviceRxRefCounter, int DeviceTxRefCounter)
    {
        if (m_resourceStateDelegate != null)
            m_resourceStateDelegate(DeviceId, DeviceState, DeviceRxRefCounter, DeviceTxRefCounter);
    }

    internal DIBrivaviaOpenInterfaceEvents_V0230_SinkHelper()
    {
        // Resets the cookie and every delegate to the values the runtime would give them anyway.
        // Because the constructor is internal, only code in this assembly can create these sinks.
        m_dwCookie = 0;
        m_dummy_V0230Delegate = null;
        m_diagEventDelegate = null;
        m_bgmRoutingDelegate = null;
        m_connectionBrokenDelegate = null;
        m_callStateDelegate = null;
        m_evacAlarmStateDelegate = null;
        m_faultAlarmStateDelegate = null;
        m_resourceStateDelegate = null;
    }
}
}
