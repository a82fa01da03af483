/*
 * Declares the shared vocabulary of the logging server: numeric codes for diagnostic event types,
 * keys for status messages, kinds of user, and the actions and states a diagnostic event can take.
 * It also adds a public change-event delegate that takes the library's EventChangedEventArgs,
 * unlike the internal delegates declared alongside it.
 */
namespace Ixdalin.Brivavia.LoggingApplication.Server
{                    
	public enum EventType
    {
        /// <summary>
        /// Codes are grouped by high byte: 0x01 holds the call entries, 0x02 the system entries and
        /// 0x03 the fault entries, with the low byte counting up within each group.
        /// </summary>
        CallChangeResource = 0x0101,
        CallEnd = 0x0102,
        CallStart = 0x0103,
        BoosterSpareSwitch = 0x0202,
        BoosterSpareSwitchReturn = 0x0203,
        EvacAcknowledge = 0x0204,
        /// <summary>
        /// 0x205 equals 0x0205 and continues the 0x02 sequence, while 0x020C and 0x020D are left
        /// unused.
        /// </summary>
        EvacReset = 0x205,
        EvacSet = 0x206,
        MostHalfPowerModeEnd = 0x0207,
        MostHalfPowerModeStart = 0x0208,
        NCStartup = 0x0209,
        OpenInterfaceConnect = 0x020A,
        OpenInterfaceDisconnect = 0x020B,
        UnitConnect = 0x20E,
        CallLoggingSuspended = 0x20F,
        CallLoggingResumed = 0x210,
		/// <summary>
		/// The 0x03 group runs without gaps from 0x301 up to 0x327.
		/// </summary>
		AmpFailure = 0x301,
		AmpFailureOrOverload = 0x302,
		AmpGroundShort = 0x303,
		AmpOverheat = 0x304,
		AmpOverheatMute = 0x305,
		AmpOverload = 0x306,
		AmpShortCircuit = 0x307,
		AudioPathSupervision = 0x308,
		BoosterStandby = 0x309,
		CallStationExtension = 0x30A,
		CobraNetInterface = 0x30B,
		CobraNetNetwork = 0x30C,
		ConfigurationFile = 0x30D,
		ConfigurationVersion = 0x30E,
		EolFailure = 0x30F,
		FlashCardChecksum = 0x310,
		FlashCardMissing= 0x311,
		IllegalConfiguration = 0x312,
		LineShortCircuit = 0x313,
		MemoryError = 0x314,
		MicrophoneSupervision = 0x315,
		PilotToneCalibration = 0x316,
		PowerBackupSupply= 0x317,
		PowerMainSupply = 0x318,
		PrerecordedMessagesNames = 0x319,
		RedundantRingBroken = 0x31A,
		SystemInputContact = 0x31B,
		UnitMissing = 0x31C,
		UnitNotConfigured = 0x31D,
		UnitReset = 0x31E,
		UnitUnknownType = 0x31F,
		UserInjectedFault = 0x320,
		WLSBoard = 0x321,
        EndOfLineSupervision = 0x322,
        LoudspeakerSupervision = 0x323,
        IncompatibleHwVersion = 0x324,
        RemotePowerSupply = 0x325,
        RemoteBackupSupply = 0x326,
        RemoteConnection = 0x327,
        /// <summary>
        /// -1 sits outside every group, so it can never collide with a real code.
        /// </summary>
        UnknownDiagEventType = -1
	}

    /// <summary>
    /// Values are implicitly numbered 0 to 5 in declaration order, so reordering or inserting
    /// members changes their numbers.
    /// </summary>
    public enum StatusMessage
    {
        SM_ConnectionLostPrefix,
        SM_BadUserNamePassword,
        SM_OptionsChanged,
        SM_DatabaseCriticalSize,
        SM_OverflowFileCriticalSize,
        SM_LoggingServerOk
    }

    public enum UserType
    {
        LoggingServer,
        NetworkController
    };

    public delegate void EventChangedEventHandler(object sender, Ixdalin.Brivavia.LoggingApplication.Library.EventChangedEventArgs arguments);

    /// <summary>
    /// Defines possibles actions for incoming DiagEvents.
    /// </summary>
    public enum EventAction
    {
        /// <summary>
        /// DiagEvent new.
        /// </summary>
        New,

        /// <summary>
        /// DiagEvent acknowledged.
        /// </summary>
        Acknowledged,

        /// <summary>
        /// DiagEvent resolved.
        /// </summary>
        Resolved,

        /// <summary>
        /// DiagEvent reset & acknowledged.
        /// </summary>
        Reset,

        /// <summary>
        /// DiagEvent removed.
        /// </summary>
        Removed,

        /// <summary>
        /// DiagEvent updated, including reset timestamp & event properties.
        /// </summary>
        Updated,

        /// <summary>
        /// An existing DiagEvent that is currently active.
        /// </summary>
        Existing,
        
        /// <summary>
        /// The last incoming existing DiagEvent with the most recent reset timestamp.
        /// </summary>
        ExistingLast
    }

    /// <summary>
    /// The four states carry the same names and numbers 0 to 3 as the first four EventAction
    /// members, so only those actions have a matching state value.
    /// </summary>
    public enum EventState
    {
        New,
        Acknowledged,
        Resolved,
        Reset
    }
}
