/*
 * Receives callbacks for the DIBrivaviaOpenInterfaceEvents_V0360 event interface and forwards each
 * one to a matching delegate field. Every interface method checks its own field and, if a delegate
 * is assigned, calls it with the arguments unchanged; if not, the call returns without effect.
 * Other code must assign the public delegate fields and m_dwCookie, since the class only reads the
 * delegates and never changes the cookie after construction.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	
	/// <summary>
	/// With ClassInterfaceType.None, COM clients reach this object only through the interfaces it
	/// implements, not through a class interface. FHidden marks the type as hidden in type-library
	/// browsers.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class DIBrivaviaOpenInterfaceEvents_V0360_SinkHelper : DIBrivaviaOpenInterfaceEvents_V0360
	{
		
		/// <summary>
		/// Public and starts at zero; nothing in this class reads or changes it after construction.
		/// </summary>
		public int m_dwCookie;
		
		/// <summary>
		/// Each delegate field below pairs with one interface method of the same base name, and a
		/// null field means that event is dropped.
		/// </summary>
		public DIBrivaviaOpenInterfaceEvents_V0360_resourceStateEventHandler m_resourceStateDelegate;
		
		public DIBrivaviaOpenInterfaceEvents_V0360_faultAlarmStateEventHandler m_faultAlarmStateDelegate;
		
		public DIBrivaviaOpenInterfaceEvents_V0360_evacAlarmStateEventHandler m_evacAlarmStateDelegate;
		
		public DIBrivaviaOpenInterfaceEvents_V0360_callStateEventHandler m_callStateDelegate;
		
		public DIBrivaviaOpenInterfaceEvents_V0360_connectionBrokenEventHandler m_connectionBrokenDelegate;
		
		public DIBrivaviaOpenInterfaceEvents_V0360_bgmRoutingEventHandler m_bgmRoutingDelegate;
		
		public DIBrivaviaOpenInterfaceEvents_V0360_diagEventEventHandler m_diagEventDelegate;
		
		public DIBrivaviaOpenInterfaceEvents_V0360_dummy_V0230EventHandler m_dummy_V0230Delegate;
		
		public DIBrivaviaOpenInterfaceEvents_V0360_dummy_V0300EventHandler m_dummy_V0300Delegate;
		
		public DIBrivaviaOpenInterfaceEvents_V0360_bgmVolumeEventHandler m_bgmVolumeDelegate;
		
		public DIBrivaviaOpenInterfaceEvents_V0360_resourceFaultStateEventHandler m_resourceFaultStateDelegate;
		
		public DIBrivaviaOpenInterfaceEvents_V0360_dummy_V0340EventHandler m_dummy_V0340Delegate;
		
		public DIBrivaviaOpenInterfaceEvents_V0360_unitCountEventHandler m_unitCountDelegate;
		
		public DIBrivaviaOpenInterfaceEvents_V0360_virtualControlInputStateEventHandler m_virtualControlInputStateDelegate;
		
		public void resourceState(string sTelegramNumber, TOIResourceState ResourceState, int errorCode, int reserved)
		{
			if ((this.m_resourceStateDelegate != null))
			{
				// A delegate with several subscribers runs them in order, and an exception from
				// one stops the rest and reaches the caller of resourceState.
				this.m_resourceStateDelegate(sTelegramNumber, ResourceState, errorCode, reserved);
				return;
			}
		}
		
		public void faultAlarmState(TOIAlarmState FaultAlarmState)
		{
			if ((this.m_faultAlarmStateDelegate != null))
			{
				this.m_faultAlarmStateDelegate(FaultAlarmState);
				return;
			}
		}
		
		public void evacAlarmState(TOIAlarmState EvacAlarmState)
		{
			if ((this.m_evacAlarmStateDelegate != null))
			{
				this.m_evacAlarmStateDelegate(EvacAlarmState);
				return;
			}
		}
		
		public void callState(int CallNum, TOICallState CallState)
		{
			if ((this.m_callStateDelegate != null))
			{
				this.m_callStateDelegate(CallNum, CallState);
				return;
			}
		}
		
		/// <summary>
		/// Carries no arguments, so a subscriber learns only that the broken-connection callback
		/// occurred.
		/// </summary>
		public void connectionBroken()
		{
			if ((this.m_connectionBrokenDelegate != null))
			{
				this.m_connectionBrokenDelegate();
				return;
			}
		}
		
		public void bgmRouting(string zone, bool enabled, string sourceDeviceCallSignInitials)
		{
			if ((this.m_bgmRoutingDelegate != null))
			{
				this.m_bgmRoutingDelegate(zone, enabled, sourceDeviceCallSignInitials);
				return;
			}
		}
		
		/// <summary>
		/// The details argument is typed as object and is passed through without any conversion or
		/// check.
		/// </summary>
		public void diagEvent(int eventID, TOIActionType actionType, object details)
		{
			if ((this.m_diagEventDelegate != null))
			{
				this.m_diagEventDelegate(eventID, actionType, details);
				return;
			}
		}
		
		/// <summary>
		/// Forwarded exactly like the named events, so a delegate assigned here runs whenever this
		/// callback arrives.
		/// </summary>
		public void dummy_V0230()
		{
			if ((this.m_dummy_V0230Delegate != null))
			{
				this.m_dummy_V0230Delegate();
				return;
			}
		}
		
		public void dummy_V0300()
		{
			if ((this.m_dummy_V0300Delegate != null))
			{
				this.m_dummy_V0300Delegate();
				return;
			}
		}
		
		public void bgmVolume(string zone, int volume)
		{
			if ((this.m_bgmVolumeDelegate != null))
			{
				this.m_bgmVolumeDelegate(zone, volume);
				return;
			}
		}
		
		public void resourceFaultState(string resource, TOIResourceFaultState State)
		{
			if ((this.m_resourceFaultStateDelegate != null))
			{
				this.m_resourceFaultStateDelegate(resource, State);
				return;
			}
		}
		
		public void dummy_V0340()
		{
			if ((this.m_dummy_V0340Delegate != null))
			{
				this.m_dummy_V0340Delegate();
				return;
			}
		}
		
		/// <summary>
		/// The count is passed as received, with no range check.
		/// </summary>
		public void unitCount(int unitcount)
		{
			if ((this.m_unitCountDelegate != null))
			{
				this.m_unitCountDelegate(unitcount);
				return;
			}
		}
		
		public void virtualControlInputState(string virtualBtn, bool State)
		{
			if ((this.m_virtualControlInputStateDelegate != null))
			{
				this.m_virtualControlInputStateDelegate(virtualBtn, State);
				return;
			}
		}
		
		/// <summary>
		/// Internal, so only code in the same assembly can create a sink. It starts with a zero
		/// cookie and no delegates, so every callback is ignored until a field is assigned.
		/// </summary>
		internal DIBrivaviaOpenInterfaceEvents_V0360_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_resourceStateDelegate = null;
			this.m_faultAlarmStateDelegate = null;
			this.m_evacAlarmStateDelegate = null;
			this.m_callStateDelegate = null;
			this.m_connectionBrokenDelegate = null;
			this.m_bgmRoutingDelegate = null;
			this.m_diagEventDelegate = null;
			this.m_dummy_V0230Delegate = null;
			this.m_dummy_V0300Delegate = null;
			this.m_bgmVolumeDelegate = null;
			this.m_resourceFaultStateDelegate = null;
			this.m_dummy_V0340Delegate = null;
			this.m_unitCountDelegate = null;
			this.m_virtualControlInputStateDelegate = null;
		}
	}
}
