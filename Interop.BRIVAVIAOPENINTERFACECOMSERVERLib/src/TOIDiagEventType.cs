namespace BRIVAVIAOPENINTERFACECOMSERVERLib {
    
    /// <summary>
    /// Written here: the interfaces name these enums but no copy of the type library holds them.
    /// The members are the names the Logging Server uses; their numbers are not known, so they
    /// only count up.
    /// </summary>
    public enum TOIDiagEventType {
        
        enumDET_Unknown = 0,
        
        enumDET_AmpFailed,
        
        enumDET_AmpFailedOrOverloaded,
        
        enumDET_AmpGroundShort,
        
        enumDET_AmpOverheat,
        
        enumDET_AmpOverheatMute,
        
        enumDET_AmpOverload,
        
        enumDET_AmpShortCircuit,
        
        enumDET_AudioPathSupervision,
        
        enumDET_BoosterSpareSwitch,
        
        enumDET_BoosterSpareSwitchReturn,
        
        enumDET_BoosterStandby,
        
        enumDET_CallChangeResource,
        
        enumDET_CallEnd,
        
        enumDET_CallLoggingResumed,
        
        enumDET_CallLoggingSuspended,
        
        enumDET_CallStart,
        
        enumDET_CallStationExtension,
        
        enumDET_CobraNetInterface,
        
        enumDET_CobraNetNetwork,
        
        enumDET_ConfigurationFile,
        
        enumDET_ConfigurationVersion,
        
        enumDET_EolFailure,
        
        enumDET_EndOfLineSupervision,
        
        enumDET_EvacAcknowledge,
        
        enumDET_EvacReset,
        
        enumDET_EvacSet,
        
        enumDET_FlashCardChecksum,
        
        enumDET_FlashCardMissing,
        
        enumDET_IllegalConfiguration,
        
        enumDET_IncompatibleHwVersion,
        
        enumDET_LineShortCircuit,
        
        enumDET_LoudspeakerSupervision,
        
        enumDET_MemoryError,
        
        enumDET_MicrophoneSupervision,
        
        enumDET_MostHalfPowerModeEnd,
        
        enumDET_MostHalfPowerModeStart,
        
        enumDET_NCStartup,
        
        enumDET_OpenInterfaceConnect,
        
        enumDET_OpenInterfaceDisconnect,
        
        enumDET_PilotToneCalibration,
        
        enumDET_PowerBackupSupply,
        
        enumDET_PowerMainSupply,
        
        enumDET_PrerecordedMessagesNames,
        
        enumDET_RedundantRingBroken,
        
        enumDET_SystemInputContact,
        
        enumDET_UnitConnect,
        
        enumDET_UnitMissing,
        
        enumDET_UnitNotConfigured,
        
        enumDET_UnitReset,
        
        enumDET_UnitUnknownType,
        
        enumDET_UserInjectedFault,
        
        enumDET_WLSBoard,
        
        enumDET_RemotePowerFailure,
        
        enumDET_RemoteBackupFailure,
        
        enumDET_RemoteConnectionFailure,
    }
    
    public enum TOIUnitType {
        
        TOI_UNIT_TYPE_UNKNOWN = 0,
        
        TOI_UNIT_TYPE_NETWORK_CONTROLLER,
        
        TOI_UNIT_TYPE_AMPLIFIER,
        
        TOI_UNIT_TYPE_CALLSTATION,
        
        TOI_UNIT_TYPE_FIBER_INTERFACE,
        
        TOI_UNIT_TYPE_AUDIO_EXPANDER,
        
        TOI_UNIT_TYPE_COBRANET_EXPANDER,
    }
    
    public enum TOIEventOriginatorType {
        
        TOI_EVENT_ORIGINATOR_UNKNOWN = 0,
        
        TOI_EVENT_ORIGINATOR_HARDWARE_UNIT,
        
        TOI_EVENT_ORIGINATOR_HARDWARE_PANEL,
        
        TOI_EVENT_ORIGINATOR_HARDWARE_INPUT,
        
        TOI_EVENT_ORIGINATOR_HARDWARE_OUTPUT,
        
        TOI_EVENT_ORIGINATOR_HARDWARE_AUXINPUT,
        
        TOI_EVENT_ORIGINATOR_BRIVAVIA,
    }
    
    /// <summary>
    /// Named by the resourceState events; no member is named anywhere.
    /// </summary>
    public enum TOIResourceState {
    }
    
    /// <summary>
    /// Named by the resourceFaultState events; no member is named anywhere.
    /// </summary>
    public enum TOIResourceFaultState {
    }
    
    /// <summary>
    /// Named by the virtual control input calls; no member is named anywhere.
    /// </summary>
    public enum TOIVirtualControlInputDeactivation {
    }
}
