/*
 * Turns a diagnostic event from the COM open interface into a plain record with time, type,
 * action, group, originator text and extra information. Create reads the event group and builds a
 * FaultEvent, GeneralEvent or CallEvent, and returns null for any other group. The base
 * constructor fills the shared fields through TranslateEventItem and builds the originator text
 * from the event's originator object, then releases that object. Each subclass constructor runs
 * after the base one and sets the group, and CallEvent also sets the extra information from the
 * type. Display labels come from ServerApplication resource strings looked up by key.
 */
namespace Ixdalin.Brivavia.LoggingApplication.Server
{
    using System;
    using System.Text;
    using System.Runtime.InteropServices;
    using System.Net;
    using BRIVAVIAOPENINTERFACECOMSERVERLib;

    #region DiagEvent

    class DiagEvent
    {
        /// <summary>
        /// These are resource keys passed to GetResourceString, not the displayed text.
        /// </summary>
        private const string NETWORK_CONTROLLER = "NetworkController";
        private const string AMPLIFIER = "Amplifier";
        private const string CALLSTATION = "CallStation";
        private const string FIBER_INTERFACE = "FiberInterface";
        private const string AUDIO_EXPANDER = "AudioExpander";
        private const string COBRANET_EXPANDER = "CobraNetExpander";
        private const string UNKNOWN_UNIT_TYPE = "UnknownUnitType";
        private const string SN = "Sn";
        private const string IP = "Ip";

        // These members will be initialized in the inherited classes.
        protected Ixdalin.Brivavia.LoggingApplication.Library.EventGroup group;
        /// <summary>
        /// Not set in the constructor; in this file it is only set through the SystemName property.
        /// </summary>
        protected string systemName;
        protected DateTime time;
        protected EventType type;
        protected string originator;
        protected string extraInformation;

        /// <summary>
        /// Taken from the caller's eventId argument, not read from the COM event.
        /// </summary>
        protected int id;

        protected EventAction action;

        public DiagEvent(IDiagEvent_V0220 idiagEvent, TOIActionType eventAction, int eventId)
        {
            this.time = TranslateEventItem.EventDateTime(idiagEvent.getEventAddTime());

            this.type = TranslateEventItem.Type(idiagEvent.getEventType());
            IEventOriginator_V0220 eventOriginator = idiagEvent.getAddEventOriginator();
            this.originator = getOriginator(eventOriginator);
            // Releases the COM originator right after use, so getOriginator and the helpers it
            // calls must not keep a reference to it.
            Marshal.ReleaseComObject(eventOriginator);

            // Starts empty; subclass constructors run after this and may overwrite it.
            this.extraInformation = String.Empty;
            this.id = eventId;

            this.action = TranslateEventItem.Action(eventAction);
        }

        /// <summary>
        /// Callers must handle a null result, which comes back for any group not listed in the
        /// switch.
        /// </summary>
        public static DiagEvent Create(IDiagEvent_V0220 idiagEvent, TOIActionType eventAction, int eventId)
        {
            DiagEvent retVal;

            TOIDiagEventGroup diagEventGroup = idiagEvent.getEventGroup();
            switch (diagEventGroup)
            {
                case TOIDiagEventGroup.OIDEG_FAULTEVENTGROUP:
                    retVal = new FaultEvent(idiagEvent, eventAction, eventId);
                    break;

                case TOIDiagEventGroup.OIDEG_GENERALEVENTGROUP:
                    retVal = new GeneralEvent(idiagEvent, eventAction, eventId);
                    break;

                case TOIDiagEventGroup.OIDEG_CALLEVENTGROUP:
                    retVal = new CallEvent(idiagEvent, eventAction, eventId);
                    break;

                default:
                    retVal = null;
                    break;
            }

            return retVal;
        }

        #region Public Properties

        // public properties
        public Ixdalin.Brivavia.LoggingApplication.Library.EventGroup Group { get { return group; } }
        public string SystemName { get { return systemName; } set { systemName = value; } }
        public EventType Type { get { return type; } }
        public DateTime Time { get { return time; } }
        public string Originator { get { return originator; } }
        public string ExtraInformation { get { return extraInformation; } }
        public int Id { get { return id; } }
        public EventAction Action { get { return action; } }

        #endregion Public Properties

        /// <summary>
        /// Get a resource string that depends on the unit type of the event originator.
        /// </summary>
        protected virtual string getUnitType(IEventOriginator_V0220 ieventOriginator)
        {
            // A unit type that no case matches yields an empty string.
            string unitType = String.Empty;

            switch (ieventOriginator.getUnitType())
            {
                case TOIUnitType.TOI_UNIT_TYPE_NETWORK_CONTROLLER:
                    unitType = ServerApplication.getInstance().GetResourceString(NETWORK_CONTROLLER);
                    break;

                case TOIUnitType.TOI_UNIT_TYPE_AMPLIFIER:
                    unitType = ServerApplication.getInstance().GetResourceString(AMPLIFIER);
                    break;

                case TOIUnitType.TOI_UNIT_TYPE_CALLSTATION:
                    unitType = ServerApplication.getInstance().GetResourceString(CALLSTATION);
                    break;

                case TOIUnitType.TOI_UNIT_TYPE_FIBER_INTERFACE:
                    unitType = ServerApplication.getInstance().GetResourceString(FIBER_INTERFACE);
                    break;

                case TOIUnitType.TOI_UNIT_TYPE_AUDIO_EXPANDER:
                    unitType = ServerApplication.getInstance().GetResourceString(AUDIO_EXPANDER);
                    break;

                case TOIUnitType.TOI_UNIT_TYPE_COBRANET_EXPANDER:
                    unitType = ServerApplication.getInstance().GetResourceString(COBRANET_EXPANDER);
                    break;

                case TOIUnitType.TOI_UNIT_TYPE_UNKNOWN:
                    unitType = ServerApplication.getInstance().GetResourceString(UNKNOWN_UNIT_TYPE);
                    break;
            }

            return unitType;
        }

        /// <summary>
        /// Get the originator of the fault event. i.e. the hardware's name and serial no. - or - user name and IP address 
        /// depends on the originator.
        /// </summary>
        protected virtual string getOriginator(IEventOriginator_V0220 ieventOriginator)
        {
            // An unknown or unlisted originator type leaves the text empty.
            string retVal = String.Empty;

            switch (ieventOriginator.getOriginatorType())
            {
                case TOIEventOriginatorType.TOI_EVENT_ORIGINATOR_HARDWARE_INPUT:
                    // E.g. unit "Amp1" with serial 6699 and input "In3" gives "Amp1 (label 1a2b)
                    // In3", where label is the SN resource string.
                    retVal = String.Format("{0} {1}", this.UnitNameSerialNumber(ieventOriginator), ieventOriginator.getAudioInputName());
                    break;

                case TOIEventOriginatorType.TOI_EVENT_ORIGINATOR_HARDWARE_OUTPUT:
                    retVal = String.Format("{0} {1}", this.UnitNameSerialNumber(ieventOriginator), ieventOriginator.getAudioOutputName());
                    break;

                case TOIEventOriginatorType.TOI_EVENT_ORIGINATOR_HARDWARE_AUXINPUT:
                    retVal = String.Format("{0} {1}", this.UnitNameSerialNumber(ieventOriginator), ieventOriginator.getInputContactName());
                    break;

                case TOIEventOriginatorType.TOI_EVENT_ORIGINATOR_BRIVAVIA:
                    retVal = this.UserNameIpAddress(ieventOriginator);
                    break;

                case TOIEventOriginatorType.TOI_EVENT_ORIGINATOR_HARDWARE_UNIT:
                    retVal = this.UnitNameSerialNumber(ieventOriginator);
                    break;

                case TOIEventOriginatorType.TOI_EVENT_ORIGINATOR_HARDWARE_PANEL:
                    retVal = this.UnitNameSerialNumber(ieventOriginator);
                    break;

                case TOIEventOriginatorType.TOI_EVENT_ORIGINATOR_UNKNOWN:
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// Get the information if the originator is a Hardware unit.
        /// </summary>
        protected virtual string UnitNameSerialNumber(IEventOriginator_V0220 ioriginator)
        {
            StringBuilder retVal = new StringBuilder("");

            // A unit name wins; the translated unit type is used only when the name is empty and
            // the type is known, and otherwise only the serial part is written.
            if (ioriginator.getUnitName() != String.Empty)
            {
                retVal.Append(String.Format("{0} ", ioriginator.getUnitName()));
            }
            else if (ioriginator.getUnitType() != TOIUnitType.TOI_UNIT_TYPE_UNKNOWN)
            {
                retVal.Append(String.Format("{0} ", this.getUnitType(ioriginator)));
            }

            // The serial is written as lowercase hex without leading zeros, e.g. 6699 gives
            // "1a2b".
            retVal.Append(
                String.Format("({0} {1})"
                            , ServerApplication.getInstance().GetResourceString(SN)
                            , ioriginator.getUnitSerialNr().ToString("x")));

            return retVal.ToString();
        }

        protected virtual string UserNameIpAddress(IEventOriginator_V0220 ioriginator)
        {
            string deviceName = ioriginator.getTcpIpDeviceName();
            string userName_and_DeviceName = String.Empty;

            // The device name is preferred, and the IP address appears only when no device name is
            // given.
            if (deviceName == null || deviceName.Equals(String.Empty))
            {
                int ipAddressInHostOrder = ioriginator.getIpAddress();
                long ipAddressInNetworkByteOrder = IPAddress.HostToNetworkOrder(ipAddressInHostOrder);
                // Masking to the low 32 bits clears that sign extension, since IPAddress(long)
                // accepts only 0 to 0xFFFFFFFF; 0xC800000A then reads back as 10.0.0.200.
                ipAddressInNetworkByteOrder = ipAddressInNetworkByteOrder & 0xffffffff;
                IPAddress ipAddress = new IPAddress(ipAddressInNetworkByteOrder);

                userName_and_DeviceName =
                    String.Format("{0} ({1} {2})"
                        , ioriginator.getUserName()
                        , ServerApplication.getInstance().GetResourceString(IP)
                        , ipAddress.ToString());
            }
            else
            {
                // E.g. user "op1" on device "desk2" gives "op1 (desk2)".
                userName_and_DeviceName = String.Format("{0} ({1})", ioriginator.getUserName(), deviceName);
            }

            return userName_and_DeviceName;
        }
    }

    #endregion DiagEvent


    #region Call event

    class CallEvent : DiagEvent
    {
        /// <summary>
        /// Resource keys for the call labels, looked up through GetResourceString.
        /// </summary>
        private const string SPEECH = "Speech";
        private const string UNKNOWN_CALL_EVENT = "UnknownCallEvent";
        private const string PRIORITY = "Priority";
        private const string REPEAT = "repeat";

        public CallEvent(IDiagEvent_V0220 idiagEvent, TOIActionType eventAction, int eventId)
            : base(idiagEvent, eventAction, eventId)
        {
            // The group is set here because the base constructor does not set it.
            this.group = Library.EventGroup.CallEvents;

            // this.type was already set by the base constructor, so the switch can read it here.
            switch (this.type)
            {
                case EventType.CallStart:
                    {
                        StringBuilder sb = new StringBuilder();

                        // A full example is "Priority 5, chimeA, msgA, repeat 2, Speech, chimeB,
                        // [Zone1]", with labels from resources; the repeat count appears only when
                        // there are message names.
                        sb.Append(String.Format("{0} {1}", ServerApplication.getInstance().GetResourceString(PRIORITY), idiagEvent.getCallPriority().ToString()));
                        string name = idiagEvent.getCallStartChimesNames();
                        if (name != String.Empty)
                        {
                            sb.Append(String.Format(", {0}", name));
                        }
                        name = idiagEvent.getCallMessagesNames();
                        if (name != String.Empty)
                        {
                            sb.Append(String.Format(", {0}, {1} {2}", name, ServerApplication.getInstance().GetResourceString(REPEAT), idiagEvent.getCallMessageRepeatCount().ToString()));
                        }
                        if (idiagEvent.isCallLiveSpeech())
                        {
                            sb.Append(String.Format(", {0}", ServerApplication.getInstance().GetResourceString(SPEECH)));
                        }
                        name = idiagEvent.getCallEndChimesNames();
                        if (name != String.Empty)
                        {
                            sb.Append(String.Format(", {0}", name));
                        }
                        // The output list is always appended and shows as "[]" when no names come
                        // back.
                        sb.Append(String.Format(", [{0}]", idiagEvent.getCallOutputsNames()));

                        this.extraInformation = sb.ToString();
                    }
                    break;
                case EventType.CallChangeResource:
                    {
                        StringBuilder sb = new StringBuilder();
                        // Gives e.g. "+[Zone2], -[Zone1]"; the comma is added only when both parts
                        // exist, and the text stays empty when neither does.
                        string name = idiagEvent.getAddedResourceNames();
                        if (name != String.Empty)
                        {
                            sb.Append(String.Format("+[{0}]", name));
                        }
                        name = idiagEvent.getRemovedResourceNames();
                        if (name != String.Empty)
                        {
                            if (sb.Length != 0)
                            {
                                sb.Append(", ");
                            }
                            sb.Append(String.Format("-[{0}]", name));
                        }
                        this.extraInformation = sb.ToString();
                    }
                    break;
                case EventType.CallEnd:
                    {
                        // A call end carries no extra information, so the text stays empty.
                        break;
                    }
                default:
                    {
                        // Other types are only logged, and the event is still built with empty
                        // extra information.
                        ServerApplication.getInstance().Log(String.Format("{0} {1}", ServerApplication.getInstance().GetResourceString(UNKNOWN_CALL_EVENT), this.type.ToString()));
                    }
                    break;
            }
        }
    }

    #endregion Call event
}
