/*
 * Receives calls on the event interface it implements and hands each one to a matching public
 * delegate field, one field per event method. Every method checks its own field and, when it is
 * set, invokes it with the same arguments in the same order; when it is null the call does
 * nothing. Subscribers share state with the class only through these public fields, which code
 * elsewhere assigns or clears directly. The constructor starts every delegate field at null and
 * the cookie field at zero, so events are dropped until a handler is stored.
 */
using System.Runtime.InteropServices;

namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
	/// <summary>
	/// FHidden hides the type in type library browsers, and ClassInterfaceType.None stops a class
	/// interface being exposed to COM, so callers reach the object only through the implemented
	/// event interface.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
	public sealed class DIBrivaviaOpenInterfaceEvents_V0430_SinkHelper : DIBrivaviaOpenInterfaceEvents_V0430
	{
		/// <summary>
		/// Each delegate field serves exactly one event method, and storing a delegate replaces the
		/// previous one; a multicast delegate here runs all of its targets in order.
		/// </summary>
		public DIBrivaviaOpenInterfaceEvents_V0430_resourceStateEventHandler m_resourceStateDelegate;

		public DIBrivaviaOpenInterfaceEvents_V0430_faultAlarmStateEventHandler m_faultAlarmStateDelegate;

		public DIBrivaviaOpenInterfaceEvents_V0430_evacAlarmStateEventHandler m_evacAlarmStateDelegate;

		public DIBrivaviaOpenInterfaceEvents_V0430_callStateEventHandler m_callStateDelegate;

		public DIBrivaviaOpenInterfaceEvents_V0430_connectionBrokenEventHandler m_connectionBrokenDelegate;

		public DIBrivaviaOpenInterfaceEvents_V0430_bgmRoutingEventHandler m_bgmRoutingDelegate;

		public DIBrivaviaOpenInterfaceEvents_V0430_diagEventEventHandler m_diagEventDelegate;

		public DIBrivaviaOpenInterfaceEvents_V0430_dummy_V0230EventHandler m_dummy_V0230Delegate;

		public DIBrivaviaOpenInterfaceEvents_V0430_dummy_V0300EventHandler m_dummy_V0300Delegate;

		public DIBrivaviaOpenInterfaceEvents_V0430_bgmVolumeEventHandler m_bgmVolumeDelegate;

		public DIBrivaviaOpenInterfaceEvents_V0430_resourceFaultStateEventHandler m_resourceFaultStateDelegate;

		public DIBrivaviaOpenInterfaceEvents_V0430_dummy_V0340EventHandler m_dummy_V0340Delegate;

		public DIBrivaviaOpenInterfaceEvents_V0430_unitCountEventHandler m_unitCountDelegate;

		public DIBrivaviaOpenInterfaceEvents_V0430_virtualControlInputStateEventHandler m_virtualControlInputStateDelegate;

		public DIBrivaviaOpenInterfaceEvents_V0430_dummy_V0410EventHandler m_dummy_V0410Delegate;

		public DIBrivaviaOpenInterfaceEvents_V0430_dummy_V0430EventHandler m_dummy_V0430Delegate;

		/// <summary>
		/// Set to 0 by the constructor; no method in this class reads or changes it afterwards.
		/// </summary>
		public int m_dwCookie;

		public void resourceState(string deviceName, TOIResourceState state, int resourceAddress, int localAddress)
		{
			if (m_resourceStateDelegate != null)
			{
				// An exception thrown by the handler is not caught here, so it propagates to
				// whoever raised the event.
				m_resourceStateDelegate(deviceName, state, resourceAddress, localAddress);
				return;
			}
		}

		public void faultAlarmState(TOIAlarmState alarmState)
		{
			if (m_faultAlarmStateDelegate != null)
			{
				m_faultAlarmStateDelegate(alarmState);
				return;
			}
		}

		public void evacAlarmState(TOIAlarmState alarmState)
		{
			if (m_evacAlarmStateDelegate != null)
			{
				m_evacAlarmStateDelegate(alarmState);
				return;
			}
		}

		public void callState(int logicalAddress, TOICallState state)
		{
			if (m_callStateDelegate != null)
			{
				m_callStateDelegate(logicalAddress, state);
				return;
			}
		}

		public void connectionBroken()
		{
			if (m_connectionBrokenDelegate != null)
			{
				m_connectionBrokenDelegate();
				return;
			}
		}

		public void bgmRouting(string zoneName, bool start, string bgmFile)
		{
			if (m_bgmRoutingDelegate != null)
			{
				m_bgmRoutingDelegate(zoneName, start, bgmFile);
				return;
			}
		}

		/// <summary>
		/// The parameter arrives as object, so any type is passed through to the handler without
		/// conversion or checking.
		/// </summary>
		public void diagEvent(int resourceAddress, TOIActionType action, object parameter)
		{
			if (m_diagEventDelegate != null)
			{
				m_diagEventDelegate(resourceAddress, action, parameter);
				return;
			}
		}

		/// <summary>
		/// The dummy methods take no arguments and follow the same pattern: invoke the delegate if
		/// it is set, otherwise return without effect.
		/// </summary>
		public void dummy_V0230()
		{
			if (m_dummy_V0230Delegate != null)
			{
				m_dummy_V0230Delegate();
				return;
			}
		}

		public void dummy_V0300()
		{
			if (m_dummy_V0300Delegate != null)
			{
				m_dummy_V0300Delegate();
				return;
			}
		}

		/// <summary>
		/// The volume value is forwarded unchanged, with no range check.
		/// </summary>
		public void bgmVolume(string zoneName, int vol)
		{
			if (m_bgmVolumeDelegate != null)
			{
				m_bgmVolumeDelegate(zoneName, vol);
				return;
			}
		}

		public void resourceFaultState(string resourceID, TOIResourceFaultState state)
		{
			if (m_resourceFaultStateDelegate != null)
			{
				m_resourceFaultStateDelegate(resourceID, state);
				return;
			}
		}

		public void dummy_V0340()
		{
			if (m_dummy_V0340Delegate != null)
			{
				m_dummy_V0340Delegate();
				return;
			}
		}

		public void unitCount(int whichUnitCount)
		{
			if (m_unitCountDelegate != null)
			{
				m_unitCountDelegate(whichUnitCount);
				return;
			}
		}

		public void virtualControlInputState(string name, bool active)
		{
			if (m_virtualControlInputStateDelegate != null)
			{
				m_virtualControlInputStateDelegate(name, active);
				return;
			}
		}

		public void dummy_V0410()
		{
			if (m_dummy_V0410Delegate != null)
			{
				m_dummy_V0410Delegate();
				return;
			}
		}

		public void dummy_V0430()
		{
			if (m_dummy_V0430Delegate != null)
			{
				m_dummy_V0430Delegate();
				return;
			}
		}

		/// <summary>
		/// Internal, so only code in the same assembly can create a sink; the explicit null and
		/// zero assignments equal the field defaults and leave every event unhandled at first.
		/// </summary>
		internal DIBrivaviaOpenInterfaceEvents_V0430_SinkHelper()
		{
			m_dwCookie = 0;
			m_resourceStateDelegate = null;
			m_faultAlarmStateDelegate = null;
			m_evacAlarmStateDelegate = null;
			m_callStateDelegate = null;
			m_connectionBrokenDelegate = null;
			m_bgmRoutingDelegate = null;
			m_diagEventDelegate = null;
			m_dummy_V0230Delegate = null;
			m_dummy_V0300Delegate = null;
			m_bgmVolumeDelegate = null;
			m_resourceFaultStateDelegate = null;
			m_dummy_V0340Delegate = null;
			m_unitCountDelegate = null;
			m_virtualControlInputStateDelegate = null;
			m_dummy_V0410Delegate = null;
			m_dummy_V0430Delegate = null;
		}
	}
}
