/*
 * Three sealed helper classes receive event calls through their event interfaces and pass each
 * call on to a delegate kept in a public field. Each class holds one delegate per event and an
 * integer cookie. Each event method checks its delegate: when the delegate is null, the call
 * returns without effect; otherwise it is invoked with the same arguments in the same order. The
 * third class repeats the first's five events and adds a sixth, bgmRouting.
 */
using System ;
using System.Runtime.InteropServices;

namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
	/// <summary>
	/// ClassInterfaceType.None stops the runtime from generating a class interface, so COM clients
	/// see this object only through the event interface it implements; FHidden marks the type as
	/// hidden in type library browsers.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class DIBrivaviaOpenInterfaceEvents_SinkHelper : DIBrivaviaOpenInterfaceEvents
	{

		/// <summary>
		/// Set to 0 by the constructor and never read or changed inside this class, so any value
		/// here comes from code that holds the helper.
		/// </summary>
		public int m_dwCookie ;
		/// <summary>
		/// Each event has exactly one delegate field, so assigning a new handler replaces the old
		/// one unless the caller combines delegates itself.
		/// </summary>
		public DIBrivaviaOpenInterfaceEvents_resourceStateEventHandler m_resourceStateDelegate ;
		public DIBrivaviaOpenInterfaceEvents_faultAlarmStateEventHandler m_faultAlarmStateDelegate ;
		public DIBrivaviaOpenInterfaceEvents_evacAlarmStateEventHandler m_evacAlarmStateDelegate ;
		public DIBrivaviaOpenInterfaceEvents_callStateEventHandler m_callStateDelegate ;
		public DIBrivaviaOpenInterfaceEvents_connectionBrokenEventHandler m_connectionBrokenDelegate ;

		/// <summary>
		/// Forwards all four arguments untouched; with no handler set, the event is dropped
		/// silently rather than raising a NullReferenceException.
		/// </summary>
		public void resourceState(string a, TOIResourceState b, int c, int d)
		{
			if(this.m_resourceStateDelegate == null)
			{
				return;
			}
			else
			{
				this.m_resourceStateDelegate(a, b, c, d);
				return;
			}
		}//Method resourceState

		/// <summary>
		/// Fault and evacuation alarms share the TOIAlarmState type but go to separate delegates,
		/// so a handler set for one never sees the other.
		/// </summary>
		public void faultAlarmState(TOIAlarmState a)
		{
			if(this.m_faultAlarmStateDelegate == null)
			{
				return;
			}
			else
			{
				this.m_faultAlarmStateDelegate(a);
				return;
			}
		}//Method faultAlarmState

		public void evacAlarmState(TOIAlarmState a)
		{
			if(this.m_evacAlarmStateDelegate == null)
			{
				return;
			}
			else
			{
				this.m_evacAlarmStateDelegate(a);
				return;
			}
		}//Method evacAlarmState

		public void callState(int a, TOICallState b)
		{
			if(this.m_callStateDelegate == null)
			{
				return;
			}
			else
			{
				this.m_callStateDelegate(a, b);
				return;
			}
		}//Method callState

		/// <summary>
		/// Carries no data, so a handler learns only that the event fired.
		/// </summary>
		public void connectionBroken()
		{
			if(this.m_connectionBrokenDelegate == null)
			{
				return;
			}
			else
			{
				this.m_connectionBrokenDelegate();
				return;
			}
		}//Method connectionBroken

		/// <summary>
		/// Being internal, only code in this assembly can create a helper; every delegate starts
		/// null, so all events are no-ops until fields are assigned.
		/// </summary>
		internal DIBrivaviaOpenInterfaceEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_resourceStateDelegate = null;
			m_faultAlarmStateDelegate = null;
			m_evacAlarmStateDelegate = null;
			m_callStateDelegate = null;
			m_connectionBrokenDelegate = null;
		}//Constructor

	}//Class DIBrivaviaOpenInterfaceEvents_SinkHelper

	/// <summary>
	/// Sink for the IBrivaviaOpenInterfaceEvents interface. It follows the same dispatch rules:
	/// one delegate set per helper, and calls for unset events return at once.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class IBrivaviaOpenInterfaceEvents_SinkHelper : IBrivaviaOpenInterfaceEvents
	{

		/// <summary>
		/// Starts at 0 and is left alone by this class, as in the first helper.
		/// </summary>
		public int m_dwCookie ;
		public IBrivaviaOpenInterfaceEvents_resourceStateEventHandler
			m_resourceStateDelegate ;
		public IBrivaviaOpenInterfaceEvents_faultAlarmStateEventHandler
			m_faultAlarmStateDelegate ;
		public IBrivaviaOpenInterfaceEvents_evacAlarmStateEventHandler
			m_evacAlarmStateDelegate ;
		public IBrivaviaOpenInterfaceEvents_callStateEventHandler m_callStateDelegate ;
		public IBrivaviaOpenInterfaceEvents_connectionBrokenEventHandler
			m_connectionBrokenDelegate ;

		/// <summary>
		/// Same null-guarded forwarding as the first helper: unset handler means the call returns
		/// at once.
		/// </summary>
		public void resourceState(string a, TOIResourceState b, int c, int d)
		{
			if(this.m_resourceStateDelegate == null)
			{
				return;
			}
			else
			{
				this.m_resourceStateDelegate(a, b, c, d);
				return;
			}
		}//Method resourceState

		public void faultAlarmState(TOIAlarmState a)
		{
			if(this.m_faultAlarmStateDelegate == null)
			{
				return;
			}
			else
			{
				this.m_faultAlarmStateDelegate(a);
				return;
			}
		}//Method faultAlarmState

		public void evacAlarmState(TOIAlarmState a)
		{
			if(this.m_evacAlarmStateDelegate == null)
			{
				return;
			}
			else
			{
				this.m_evacAlarmStateDelegate(a);
				return;
			}
		}//Method evacAlarmState

		public void callState(int a, TOICallState b)
		{
			if(this.m_callStateDelegate == null)
			{
				return;
			}
			else
			{
				this.m_callStateDelegate(a, b);
				return;
			}
		}//Method callState

		public void connectionBroken()
		{
			if(this.m_connectionBrokenDelegate == null)
			{
				return;
			}
			else
			{
				this.m_connectionBrokenDelegate();
				return;
			}
		}//Method connectionBroken

		internal IBrivaviaOpenInterfaceEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_resourceStateDelegate = null;
			m_faultAlarmStateDelegate = null;
			m_evacAlarmStateDelegate = null;
			m_callStateDelegate = null;
			m_connectionBrokenDelegate = null;
		}//Constructor

	}//Class IBrivaviaOpenInterfaceEvents_SinkHelper

	/// <summary>
	/// Implements the V0210 event interface. Its first five events match the first helper's
	/// signatures, and bgmRouting is added as a sixth.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class DIBrivaviaOpenInterfaceEvents_V0210_SinkHelper : DIBrivaviaOpenInterfaceEvents_V0210
	{

		public int m_dwCookie ;
		public DIBrivaviaOpenInterfaceEvents_V0210_resourceStateEventHandler
			m_resourceStateDelegate ;
		public DIBrivaviaOpenInterfaceEvents_V0210_faultAlarmStateEventHandler
			m_faultAlarmStateDelegate ;
		public DIBrivaviaOpenInterfaceEvents_V0210_evacAlarmStateEventHandler
			m_evacAlarmStateDelegate ;
		public DIBrivaviaOpenInterfaceEvents_V0210_callStateEventHandler m_callStateDelegate
			;
		public DIBrivaviaOpenInterfaceEvents_V0210_connectionBrokenEventHandler
			m_connectionBrokenDelegate ;
		/// <summary>
		/// Holds the handler for the event that only this helper supports.
		/// </summary>
		public DIBrivaviaOpenInterfaceEvents_V0210_bgmRoutingEventHandler
			m_bgmRoutingDelegate ;

		public void resourceState(string a, TOIResourceState b, int c, int d)
		{
			if(this.m_resourceStateDelegate == null)
			{
				return;
			}
			else
			{
				this.m_resourceStateDelegate(a, b, c, d);
				return;
			}
		}//Method resourceState

		public void faultAlarmState(TOIAlarmState a)
		{
			if(this.m_faultAlarmStateDelegate == null)
			{
				return;
			}
			else
			{
				this.m_faultAlarmStateDelegate(a);
				return;
			}
		}//Method faultAlarmState

		public void evacAlarmState(TOIAlarmState a)
		{
			if(this.m_evacAlarmStateDelegate == null)
			{
				return;
			}
			else
			{
				this.m_evacAlarmStateDelegate(a);
				return;
			}
		}//Method evacAlarmState

		public void callState(int a, TOICallState b)
		{
			if(this.m_callStateDelegate == null)
			{
				return;
			}
			else
			{
				this.m_callStateDelegate(a, b);
				return;
			}
		}//Method callState

		public void connectionBroken()
		{
			if(this.m_connectionBrokenDelegate == null)
			{
				return;
			}
			else
			{
				this.m_connectionBrokenDelegate();
				return;
			}
		}//Method connectionBroken

		/// <summary>
		/// Passes its string, bool and string arguments through in the order received; it returns
		/// without effect when no handler is set.
		/// </summary>
		public void bgmRouting(string a, bool b, string c)
		{
			if(this.m_bgmRoutingDelegate == null)
			{
				return;
			}
			else
			{
				this.m_bgmRoutingDelegate(a, b, c);
				return;
			}
		}//Method bgmRouting

		/// <summary>
		/// Clears all six delegates, bgmRouting included, so a fresh helper ignores every event
		/// until its fields are wired.
		/// </summary>
		internal DIBrivaviaOpenInterfaceEvents_V0210_SinkHelper()
		{
			m_dwCookie = 0;
			m_resourceStateDelegate = null;
			m_faultAlarmStateDelegate = null;
			m_evacAlarmStateDelegate = null;
			m_callStateDelegate = null;
			m_connectionBrokenDelegate = null;
			m_bgmRoutingDelegate = null;
		}//Constructor

	}//Class DIBrivaviaOpenInterfaceEvents_V0210_SinkHelper

}
