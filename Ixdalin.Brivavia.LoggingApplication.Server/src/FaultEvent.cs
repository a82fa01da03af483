/*
 * Builds a fault event from a COM diagnostic event: the base constructor runs first, then this
 * constructor converts the acknowledge, resolve and reset times and the event state, composes the
 * type-specific extra text, and reads the three originators, releasing each COM originator once
 * its string has been taken. getExtraInformation switches on the inherited type field and reads
 * only what that type needs from the same COM event. Most of its text comes from resource strings
 * looked up by the key constants, some used as format strings. After construction, only Status can
 * be changed; the times and originators stay as read here.
 */
using System;
using System.Text;
using Ixdalin.Brivavia.LoggingApplication.Library;
using BRIVAVIAOPENINTERFACECOMSERVERLib;

namespace Ixdalin.Brivavia.LoggingApplication.Server
{
    /// <summary>
    /// A fault event with acknowledge, resolve and reset times and originators, plus type-specific
    /// extra text.
    /// </summary>
    internal class FaultEvent : DiagEvent
    {
        #region Constants (14) 

        /// <summary>
        /// Each constant is a key passed to GetResourceString, so the looked-up text, not the key
        /// itself, ends up in the extra information; changing a key here means the resource must
        /// change with it.
        /// </summary>
        private const string MUTED = "Muted";
        private const string CONNECTEDCONFIGURED = "ConnectedConfigured";
        private const string FAULTCODE = "FaultCode";
        private const string VERSIONEXPECTED = "VersionExpected";
        private const string VERSIONREQUIRED = "VersionRequired";
        private const string FLASH = "Flash";
        private const string EEPROM = "Eeprom";
        private const string CNM = "Cnm";
        private const string CPU = "Cpu";
        private const string MMP = "Mmp";
        private const string UNKNOWN = "Unknown";
        private const string SN = "Sn";
        private const string CCB = "Ccb";
        private const string RCS = "Rcs";
        #endregion Constants 
        #region Fields (7) 

        // Event state detailed information.
        protected EventState status;

        /// <summary>
        /// These are filled once in the constructor and exposed only through read-only properties.
        /// </summary>
        protected DateTime acknowledgeTime;
        protected string acknowledgeOriginator;
        protected DateTime resolveTime;
        protected string resolveOriginator;
        protected DateTime resetTime;
        protected string resetOriginator;

        #endregion Fields 

        #region Constructors (1) 

        /// <summary>
        /// Because getExtraInformation is virtual and called here, an override in a derived class
        /// runs during this constructor, before that derived class's own constructor body, so it
        /// can only rely on state set by this point.
        /// </summary>
        public FaultEvent(IDiagEvent_V0220 idiagEvent, TOIActionType eventAction, int eventId)
            : base(idiagEvent, eventAction, eventId)
        {
            // The COM originators are released right after use. Each getter result must be
            // released exactly once, or the COM reference is kept alive.
            group = EventGroup.FaultEvents;
            // Each COM getter result is converted right away, so no COM date value is kept on the
            // event.
            acknowledgeTime = TranslateEventItem.EventDateTime(idiagEvent.getEventAckTime());
            resolveTime = TranslateEventItem.EventDateTime(idiagEvent.getEventResolveTime());
            resetTime = TranslateEventItem.EventDateTime(idiagEvent.getEventResetTime());
            status = TranslateEventItem.Status(idiagEvent.getEventState());
            // The extra text is built before the originators are read; it reads only idiagEvent
            // and the type field, which already holds its value once the base constructor has
            // returned.
            extraInformation = getExtraInformation(idiagEvent);

            IEventOriginator_V0220 acknowledgeEventOriginator = idiagEvent.getAcknowledgeEventOriginator();
            // getOriginator returns a managed string, so the originator text stays usable after
            // the COM object is released on the next line.
            acknowledgeOriginator = getOriginator(acknowledgeEventOriginator); 
			System.Runtime.InteropServices.Marshal.ReleaseComObject(acknowledgeEventOriginator); 


            IEventOriginator_V0220 resolveEventOriginator = idiagEvent.getResolveEventOriginator();
            resolveOriginator = getOriginator(resolveEventOriginator); 
			System.Runtime.InteropServices.Marshal.ReleaseComObject(resolveEventOriginator); 


            IEventOriginator_V0220 resetEventOriginator = idiagEvent.getResetEventOriginator();
            resetOriginator = getOriginator(resetEventOriginator); 
			System.Runtime.InteropServices.Marshal.ReleaseComObject(resetEventOriginator); 


        }
        #endregion Constructors 

        #region Properties (7) 

        /// <summary>
        /// Status is the only property with a setter, so the event state can be updated later while
        /// the recorded times and originators keep the values read at construction.
        /// </summary>
        public EventState Status
        {
            get { return status; }
            set { status = value; }
        }

        public DateTime AcknowledgeTime
        {
            get { return acknowledgeTime; }
        }

        public string AcknowledgeOriginator
        {
            get { return acknowledgeOriginator; }
        }

        public DateTime ResolveTime
        {
            get { return resolveTime; }
        }

        public string ResolveOriginator
        {
            get { return resolveOriginator; }
        }

        public DateTime ResetTime
        {
            get { return resetTime; }
        }

        public string ResetOriginator
        {
            get { return resetOriginator; }
        }

        #endregion Properties 
        #region Methods (1) 

        // Protected Methods (1) 

        protected virtual string getExtraInformation(IDiagEvent_V0220 idiagEvent)
        {
            // Returns an empty string for types with no extra detail, for unknown types and for
            // unhandled chip types. Unknown types are also logged.
            string extraInformation = string.Empty;
            // Each case either fills the text or falls through to the shared break that leaves it
            // empty; the result is only assigned, never appended across cases.
            switch (type)
            {
                case EventType.AmpOverheatMute:
                    extraInformation = ServerApplication.getInstance().GetResourceString(MUTED);
                    break;

                // Both counts are turned into text before formatting, so the resource format
                // string receives them in detected, configured order.
                case EventType.CallStationExtension:
                    // Attributes: detected, nr_configured.
                    extraInformation = string.Format(ServerApplication.getInstance().GetResourceString(CONNECTEDCONFIGURED),
                        idiagEvent.getNrDetectedCstExtensions().ToString(),
                        idiagEvent.getNrConfiguredCstExtensions().ToString());
                    break;

                case EventType.CobraNetInterface:
                case EventType.CobraNetNetwork:
                    // Extract the actual fault bits
                    int faultCode = idiagEvent.getErrorCode();
                    // Keeps only bits 16 to 23 of the error code. For example, 0x00AB1234 gives
                    // 0xAB, which is 171.
                    faultCode >>= 16; // Extra bits are not that useful, skip them.
                    faultCode &= 0xff; // Mask away anything but the least significant byte (error code).
                    extraInformation = string.Format(ServerApplication.getInstance().GetResourceString(FAULTCODE), faultCode.ToString());
                    break;

                // The loaded version is passed first and the expected version second, so the
                // resource format string must place its arguments in that order.
                case EventType.ConfigurationVersion:
                    extraInformation = string.Format(ServerApplication.getInstance().GetResourceString(VERSIONEXPECTED),
                        idiagEvent.getLoadedConfigVersion(), idiagEvent.getExpectedConfigVersion());
                    break;

                // Both supervision types share the same slave listing; with zero slaves the loop
                // does not run and the text is an empty string.
                case EventType.EndOfLineSupervision:
                case EventType.LoudspeakerSupervision:
                    StringBuilder sb = new StringBuilder("");
                    int nrSlaves = idiagEvent.getNrWls2Slaves();
                    for (int i = 0; i < nrSlaves; i++)
                    {
                        int addr = idiagEvent.getWls2SlaveAddress(i);
                        string name = idiagEvent.getWls2SlaveName(i);
                        // The address is written in lowercase hex. Entries are separated by ", "
                        // with none after the last, for example "[1f, Zone A], [20, Zone B]".
                        sb.Append(string.Format("[{0}, {1}]", addr.ToString("x"), name));
                        if (i < (nrSlaves - 1))
                        {
                            sb.Append(", ");
                        }
                    }
                    extraInformation = sb.ToString();
                    break;

                // The current hardware version comes first and the minimal one second, matching
                // the argument order the format string receives.
                case EventType.IncompatibleHwVersion:
                    extraInformation = string.Format(ServerApplication.getInstance().GetResourceString(VERSIONREQUIRED), idiagEvent.getCurrentHWVersion(),
                        idiagEvent.getMinimalHWVersion());
                    break;

                case EventType.MemoryError:
                    StringBuilder memoryErrors = new StringBuilder();
                    // Gives "Flash", "Eeprom", both joined by ", ", or an empty string.
                    if (idiagEvent.isFlashMemoryError())
                    {
                        memoryErrors.Append(ServerApplication.getInstance().GetResourceString(FLASH));
                    }
                    if (idiagEvent.isEepromMemoryError())
                    {
                        if (memoryErrors.Length != 0)
                        {
                            memoryErrors.Append(", ");
                        }
                        memoryErrors.Append(ServerApplication.getInstance().GetResourceString(EEPROM));
                    }
                    extraInformation = memoryErrors.ToString();
                    break;

                // The missing-message text from the COM event is used as it is, with no resource
                // lookup or formatting.
                case EventType.PrerecordedMessagesNames:
                    extraInformation = idiagEvent.getMissingMessages();
                    break;
					
                case EventType.UnitReset:
                    // This inner switch has no default, so a chip type not listed here leaves the
                    // text empty and, unlike the outer switch, writes nothing to the log.
                    switch (idiagEvent.getChipType())
                    {
                        case TOIChipType.OICT_CNM:
                            extraInformation = ServerApplication.getInstance().GetResourceString(CNM);
                            break;

                        case TOIChipType.OICT_MACHZ:
                            extraInformation = ServerApplication.getInstance().GetResourceString(CPU);
                            break;

                        case TOIChipType.OICT_MMP:
                            extraInformation = ServerApplication.getInstance().GetResourceString(MMP);
                            break;

                        case TOIChipType.OICT_UNKNOWN:
                            extraInformation = ServerApplication.getInstance().GetResourceString(UNKNOWN);
                            break;
						
					    case TOIChipType.OICT_CCB:
                            extraInformation = ServerApplication.getInstance().GetResourceString(CCB);
                            break;

                        case TOIChipType.OICT_REMOTE:
                            extraInformation = ServerApplication.getInstance().GetResourceString(RCS);
                            break;
						
                    }
                    break;

                // A user-injected fault carries its own description, which is passed through
                // unchanged.
                case EventType.UserInjectedFault:
                    extraInformation = idiagEvent.getErrorDescription();
                    break;

                // Items with no extra information to provide.
                case EventType.AmpFailure:
                // These types are listed explicitly so they end in an empty string without
                // reaching the default branch, which would log them as unknown; a new type with no
                // extra text belongs in this list.
                case EventType.AmpFailureOrOverload:
                case EventType.AmpGroundShort:
                case EventType.AmpOverheat:
                case EventType.AmpOverload:
                case EventType.AmpShortCircuit:
                case EventType.AudioPathSupervision:
                case EventType.BoosterStandby:
                case EventType.ConfigurationFile:
                case EventType.EolFailure:
                case EventType.FlashCardChecksum:
                case EventType.FlashCardMissing:
                case EventType.IllegalConfiguration:
                case EventType.LineShortCircuit:
                case EventType.MicrophoneSupervision:
                case EventType.PilotToneCalibration:
                case EventType.PowerBackupSupply:
                case EventType.PowerMainSupply:
                case EventType.RedundantRingBroken:
                case EventType.SystemInputContact:
                case EventType.UnitMissing:
                case EventType.UnitNotConfigured:
                case EventType.UnitUnknownType:
                case EventType.WLSBoard:
				case EventType.RemotePowerSupply:
                case EventType.RemoteBackupSupply:
                case EventType.RemoteConnection:
                    break;

                // Any type not matched above is logged by name and still returns an empty string,
                // so an unrecognised event does not stop construction.
                default:
                    ServerApplication.getInstance().Log(string.Format("Unknown/unhandled fault event: type={0}", type.ToString()));
					break;


            }
            // The result is never null when a case assigns a resource or built string, since the
            // default path keeps string.Empty.
            return extraInformation;
        }

        #endregion Methods 
    }
}
