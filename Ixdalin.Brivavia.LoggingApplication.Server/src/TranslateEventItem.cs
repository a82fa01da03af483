/*
 * Converts the diagnostic events reported by the COM open interface into the server's own enums,
 * and turns those enums back into localized display text. For each source type there is a pair of
 * methods. One maps the COM enum to the server enum. The other looks up a string resource keyed by
 * the server enum's member name. All members are static, and the only shared state is the resource
 * set loaded once when the type is first used. Event types the mapping does not recognise are
 * logged through the server application and reported as UnknownDiagEventType, while unmatched
 * states and actions quietly become New.
 */
using System;
using System.Text;

using BRIVAVIAOPENINTERFACECOMSERVERLib;
using System.Resources;
using System.Reflection;
using System.Globalization;

namespace Ixdalin.Brivavia.LoggingApplication.Server
{
    internal class TranslateEventItem
    {
        #region Properties

        /// <summary>
        /// Resource base name for the string table that supplies display text. Every key looked up
        /// in it is the exact ToString name of an EventState or EventType member.
        /// </summary>
        private static readonly ResourceManager resourceMgr = new ResourceManager("Ixdalin.Brivavia.LoggingApplication.Server.Resources.Strings", Assembly.GetExecutingAssembly());
        /// <summary>
        /// Loaded once, during type initialization, for whatever CurrentUICulture is at that
        /// moment, so a later change of UI culture is not picked up. The two true arguments let the
        /// manager load the set if it is not cached yet and fall back to parent cultures when no
        /// exact match exists.
        /// </summary>
        private static readonly ResourceSet resourceSet = resourceMgr.GetResourceSet(CultureInfo.CurrentUICulture, true, true);
        /// <summary>
        /// Marker date that the interface delivers for an event with no real date. EventDateTime
        /// compares only its date part against incoming values.
        /// </summary>
        private static readonly DateTime NULL_DATE_TIME = new DateTime(1601, 1, 1);
        #endregion

        /// <summary>
        /// Private constructor so no instance can be created. The class is used only through its
        /// static methods.
        /// </summary>
        private TranslateEventItem()
        {
        }

        #region Public Methods

        /// <summary>
        /// Maps the four known COM states one to one. Any other value matches no case and keeps the
        /// initial New, with nothing logged, unlike Type, which logs unknown values.
        /// </summary>
        public static EventState Status(TOIDiagEventState eventState)
        {
            EventState eventState_ = EventState.New;
            switch (eventState)
            {
                case TOIDiagEventState.OIDES_NEW:
                    eventState_ = EventState.New;
                    break;
                case TOIDiagEventState.OIDES_ACKNOWLEDGED:
                    eventState_ = EventState.Acknowledged;
                    break;
                case TOIDiagEventState.OIDES_RESOLVED:
                    eventState_ = EventState.Resolved;
                    break;
                case TOIDiagEventState.OIDES_RESET:
                    eventState_ = EventState.Reset;
                    break;
            }

            return eventState_;
        }

        /// <summary>
        /// Gets display text by using the enum member name as the resource key, so EventState.Reset
        /// looks up "Reset". ResourceSet.GetString returns null when the set has no entry for that
        /// key, so every EventState member needs a matching resource.
        /// </summary>
        public static string Status(EventState eventState)
        {
            return resourceSet.GetString(eventState.ToString());
        }

        /// <summary>
        /// Mostly a name-for-name translation from the COM event type to EventType. A few members
        /// are renamed along the way, and any value not listed is logged and mapped to
        /// UnknownDiagEventType. The result feeds Type(EventType) when display text is needed.
        /// </summary>
        public static EventType Type(TOIDiagEventType eventType)
        {
            EventType eventType_ = EventType.UnknownDiagEventType;
            switch (eventType)
            {
                case TOIDiagEventType.enumDET_AmpFailed:
                    eventType_ = EventType.AmpFailure;
                    break;

                case TOIDiagEventType.enumDET_AmpFailedOrOverloaded:
                    eventType_ = EventType.AmpFailureOrOverload;
                    break;

                case TOIDiagEventType.enumDET_AmpGroundShort:
                    eventType_ = EventType.AmpGroundShort;
                    break;

                case TOIDiagEventType.enumDET_AmpOverheat:
                    eventType_ = EventType.AmpOverheat;
                    break;

                case TOIDiagEventType.enumDET_AmpOverheatMute:
                    eventType_ = EventType.AmpOverheatMute;
                    break;

                case TOIDiagEventType.enumDET_AmpOverload:
                    eventType_ = EventType.AmpOverload;
                    break;

                case TOIDiagEventType.enumDET_AmpShortCircuit:
                    eventType_ = EventType.AmpShortCircuit;
                    break;

                case TOIDiagEventType.enumDET_AudioPathSupervision:
                    eventType_ = EventType.AudioPathSupervision;
                    break;

                case TOIDiagEventType.enumDET_BoosterSpareSwitch:
                    eventType_ = EventType.BoosterSpareSwitch;
                    break;

                case TOIDiagEventType.enumDET_BoosterSpareSwitchReturn:
                    eventType_ = EventType.BoosterSpareSwitchReturn;
                    break;

                case TOIDiagEventType.enumDET_BoosterStandby:
                    eventType_ = EventType.BoosterStandby;
                    break;

                case TOIDiagEventType.enumDET_CallChangeResource:
                    eventType_ = EventType.CallChangeResource;
                    break;

                case TOIDiagEventType.enumDET_CallEnd:
                    eventType_ = EventType.CallEnd;
                    break;

                case TOIDiagEventType.enumDET_CallLoggingResumed:
                    eventType_ = EventType.CallLoggingResumed;
                    break;

                case TOIDiagEventType.enumDET_CallLoggingSuspended:
                    eventType_ = EventType.CallLoggingSuspended;
                    break;

                case TOIDiagEventType.enumDET_CallStart:
                    eventType_ = EventType.CallStart;
                    break;

                case TOIDiagEventType.enumDET_CallStationExtension:
                    eventType_ = EventType.CallStationExtension;
                    break;

                case TOIDiagEventType.enumDET_CobraNetInterface:
                    eventType_ = EventType.CobraNetInterface;
                    break;

                case TOIDiagEventType.enumDET_CobraNetNetwork:
                    eventType_ = EventType.CobraNetNetwork;
                    break;

                case TOIDiagEventType.enumDET_ConfigurationFile:
                    eventType_ = EventType.ConfigurationFile;
                    break;

                case TOIDiagEventType.enumDET_ConfigurationVersion:
                    eventType_ = EventType.ConfigurationVersion;
                    break;

                case TOIDiagEventType.enumDET_EolFailure:
                    eventType_ = EventType.EolFailure;
                    break;

                case TOIDiagEventType.enumDET_EndOfLineSupervision:
                    eventType_ = EventType.EndOfLineSupervision;
                    break;

                case TOIDiagEventType.enumDET_EvacAcknowledge:
                    eventType_ = EventType.EvacAcknowledge;
                    break;

                case TOIDiagEventType.enumDET_EvacReset:
                    eventType_ = EventType.EvacReset;
                    break;

                case TOIDiagEventType.enumDET_EvacSet:
                    eventType_ = EventType.EvacSet;
                    break;

                case TOIDiagEventType.enumDET_FlashCardChecksum:
                    eventType_ = EventType.FlashCardChecksum;
                    break;

                case TOIDiagEventType.enumDET_FlashCardMissing:
                    eventType_ = EventType.FlashCardMissing;
                    break;

                case TOIDiagEventType.enumDET_IllegalConfiguration:
                    eventType_ = EventType.IllegalConfiguration;
                    break;

                case TOIDiagEventType.enumDET_IncompatibleHwVersion:
                    eventType_ = EventType.IncompatibleHwVersion;
                    break;

                case TOIDiagEventType.enumDET_LineShortCircuit:
                    eventType_ = EventType.LineShortCircuit;
                    break;

                case TOIDiagEventType.enumDET_LoudspeakerSupervision:
                    eventType_ = EventType.LoudspeakerSupervision;
                    break;
                // Adding a new COM event type needs a case in this switch. Without one it falls to
                // the default branch, which logs it and reports it as unknown.
                case TOIDiagEventType.enumDET_MemoryError:
                    eventType_ = EventType.MemoryError;
                    break;

                case TOIDiagEventType.enumDET_MicrophoneSupervision:
                    eventType_ = EventType.MicrophoneSupervision;
                    break;

                case TOIDiagEventType.enumDET_MostHalfPowerModeEnd:
                    eventType_ = EventType.MostHalfPowerModeEnd;
                    break;

                case TOIDiagEventType.enumDET_MostHalfPowerModeStart:
                    eventType_ = EventType.MostHalfPowerModeStart;
                    break;

                case TOIDiagEventType.enumDET_NCStartup:
                    eventType_ = EventType.NCStartup;
                    break;

                case TOIDiagEventType.enumDET_OpenInterfaceConnect:
                    eventType_ = EventType.OpenInterfaceConnect;
                    break;
                    
                case TOIDiagEventType.enumDET_OpenInterfaceDisconnect:
                    eventType_ = EventType.OpenInterfaceDisconnect;
                    break;

                case TOIDiagEventType.enumDET_PilotToneCalibration:
                    eventType_ = EventType.PilotToneCalibration;
                    break;

                case TOIDiagEventType.enumDET_PowerBackupSupply:
                    eventType_ = EventType.PowerBackupSupply;
                    break;

                case TOIDiagEventType.enumDET_PowerMainSupply:
                    eventType_ = EventType.PowerMainSupply;
                    break;

                case TOIDiagEventType.enumDET_PrerecordedMessagesNames:
                    eventType_ = EventType.PrerecordedMessagesNames;
                    break;

                case TOIDiagEventType.enumDET_RedundantRingBroken:
                    eventType_ = EventType.RedundantRingBroken;
                    break;

                case TOIDiagEventType.enumDET_SystemInputContact:
                    eventType_ = EventType.SystemInputContact;
                    break;

                case TOIDiagEventType.enumDET_UnitConnect:
                    eventType_ = EventType.UnitConnect;
                    break;

                case TOIDiagEventType.enumDET_UnitMissing:
                    eventType_ = EventType.UnitMissing;
                    break;

                case TOIDiagEventType.enumDET_UnitNotConfigured:
                    eventType_ = EventType.UnitNotConfigured;
                    break;

                case TOIDiagEventType.enumDET_UnitReset:
                    eventType_ = EventType.UnitReset;
                    break;

                case TOIDiagEventType.enumDET_UnitUnknownType:
                    eventType_ = EventType.UnitUnknownType;
                    break;

                // The explicit Unknown value maps to the same result as the default branch but
                // skips the log entry, so only values absent from this switch are logged.
                case TOIDiagEventType.enumDET_Unknown:
                    eventType_ = EventType.UnknownDiagEventType;
                    break;

                case TOIDiagEventType.enumDET_UserInjectedFault:
                    eventType_ = EventType.UserInjectedFault;
                    break;

                case TOIDiagEventType.enumDET_WLSBoard:
                    eventType_ = EventType.WLSBoard;
                    break;

                // The three remote failure types map to EventType members without the word
                // Failure. Their resource keys are therefore RemotePowerSupply, RemoteBackupSupply
                // and RemoteConnection, not names built from the COM identifiers.
                case TOIDiagEventType.enumDET_RemotePowerFailure:
                    eventType_ = EventType.RemotePowerSupply;
                    break;

                case TOIDiagEventType.enumDET_RemoteBackupFailure:
                    eventType_ = EventType.RemoteBackupSupply;
                    break;

                case TOIDiagEventType.enumDET_RemoteConnectionFailure:
                    eventType_ = EventType.RemoteConnection;
                    break;

                default:
                    // For a value outside the COM enum, ToString yields its numeric value, so the
                    // log records the raw number that could not be mapped.
                    ServerApplication.getInstance().Log(
                        string.Format("Unknown diagnostic event: type = {0}", eventType.ToString()));

                    // Assigned again, although it already holds the initial value, so this branch
                    // reads the same as the Unknown case above.
                    eventType_ = EventType.UnknownDiagEventType;
                    break;
            }

            return eventType_;
        }

        /// <summary>
        /// Same lookup scheme as Status(EventState). The key is the EventType member name, and a
        /// missing resource entry gives null, so UnknownDiagEventType needs its own entry too.
        /// </summary>
        public static string Type(EventType eventType)
        {
            return resourceSet.GetString(eventType.ToString());
        }       

        /// <summary>
        /// Translates the eight COM action kinds, including the Existing and ExistingLast pair,
        /// into EventAction. A value outside these eight matches no case and returns the initial
        /// New without any log entry.
        /// </summary>
        public static EventAction Action(TOIActionType eventAction)
        {
            EventAction eventAction_ = EventAction.New;
            switch (eventAction)
            {
                case TOIActionType.OIACT_NEW:
                    eventAction_ = EventAction.New;
                    break;

                case TOIActionType.OIACT_ACKNOWLEDGED:
                    eventAction_ = EventAction.Acknowledged;
                    break;

                case TOIActionType.OIACT_RESOLVED:
                    eventAction_ = EventAction.Resolved;
                    break;

                case TOIActionType.OIACT_RESET:
                    eventAction_ = EventAction.Reset;
                    break;

                // From here on the action kinds have no counterpart in EventState, which is why
                // EventAction is a separate, larger enum than the one Status returns.
                case TOIActionType.OIACT_REMOVED:
                    eventAction_ = EventAction.Removed;
                    break;
                case TOIActionType.OIACT_UPDATED:
                    eventAction_ = EventAction.Updated;
                    break;
                case TOIActionType.OIACT_EXISTING:
                    eventAction_ = EventAction.Existing;
                    break;
                case TOIActionType.OIACT_EXISTING_LAST:
                    eventAction_ = EventAction.ExistingLast;
                    break;
            }

            return eventAction_;
        }

        /// <summary>
        /// Replaces the interface's null-date marker with DateTime.MinValue and returns every other
        /// value unchanged, time of day included. For example, an event stamped 1601-01-01 at any
        /// hour comes back as DateTime.MinValue, while any other date passes through untouched.
        /// </summary>
        public static DateTime EventDateTime(DateTime eventDateTime)
        {            
            // The object supplies a NULL date error when receiving
            // a particular event. Set the date to a nul value.
            DateTime eventDateTime_ = DateTime.MinValue;
            // Only the date parts are compared, so a marker value carrying a nonzero time of day
            // is still treated as null. A real event on that calendar day would be treated as null
            // as well.
            if (!eventDateTime.Date.Equals(NULL_DATE_TIME.Date))
            {
                // The original value is returned as is, so callers get the interface's own
                // DateTimeKind and time of day without any conversion.
                eventDateTime_ = eventDateTime;
            }

            // Callers can test against DateTime.MinValue to detect an event without a date,
            // because no other path in this method produces that value unless the input already
            // was MinValue.
            return eventDateTime_;
        }
        #endregion
    }
}
