using BRIVAVIAOPENINTERFACECOMSERVERLib;
using Ixdalin.Brivavia.LoggingApplication.Library;

namespace Ixdalin.Brivavia.LoggingApplication.Server
{
	/// <summary>
	/// A non-fault diagnostic event; only a booster spare switch carries extra information.
	/// </summary>
	internal class GeneralEvent : DiagEvent
	{
		private const string SN = "Sn";

		/// <summary>
		///  Create a general event from an IDiagEvent object.
		/// 
		/// It is assumed that the IDiagEvent provided is of type BrivaviaControlCOMClass.
		/// </summary>
		/// <param name="idiagEvent"></param>
		public GeneralEvent(IDiagEvent_V0220 idiagEvent, TOIActionType eventAction, int eventId) 
			: base(idiagEvent, eventAction, eventId)
		{
			group = EventGroup.GeneralEvents;

			// Specific information for the event.
			switch(type) 
			{
				case EventType.BoosterSpareSwitch:
					// The spare booster serial number is shown in lowercase hexadecimal after the
					// localized "Sn" label.
					extraInformation = string.Format("{0} ({1} {2})", 
						idiagEvent.getSpareBoosterName(),
						ServerApplication.getInstance().GetResourceString(SN),
						idiagEvent.getSpareBoosterSerialNr().ToString("x"));
					break;

				case EventType.BoosterSpareSwitchReturn:
				case EventType.EvacAcknowledge:
				case EventType.EvacReset:
				case EventType.EvacSet:
				case EventType.MostHalfPowerModeEnd:
				case EventType.MostHalfPowerModeStart:
				case EventType.NCStartup:
				case EventType.OpenInterfaceConnect:
				case EventType.OpenInterfaceDisconnect:
				case EventType.UnitConnect:
				case EventType.CallLoggingSuspended:
				case EventType.CallLoggingResumed:
					// no provision in the ICD for information on these events.
					break;

				// Unknown types are logged but still kept as events without extra information.
				default:
					ServerApplication.getInstance().Log(string.Format("Unknown/unhandled general event: type={0}", type.ToString()));
					break;
			}
		}
	}
}
