/*
 * Defines integer-valued enumerations for call IDs, error codes, alarm and action states, call
 * priorities, repeat counts, stacking modes, call states, timing and chip types. The enums have no
 * methods and share no state; their numeric values are what pass across the interop boundary, so
 * changing any value changes what both sides mean.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib {
    using System.Runtime.InteropServices;

    
    
    /// <summary>
    /// The only named member is -1, which marks an undefined call ID; a variable of this type can
    /// still hold any other int.
    /// </summary>
    public enum TCallId {
        
        OI_UNDEFINED_CALLID = -1,
    }
    
    /// <summary>
    /// Zero is the success code, and each named failure has its own positive value from 1 to 14.
    /// </summary>
    public enum TIOErrorCode {
        
        OIERROR_OK = 0,
        
        OIERROR_ALREADY_BUSY = 1,
        
        OIERROR_ALREADY_LOGGED_IN = 2,
        
        OIERROR_ALREADY_REGISTERED = 3,
        
        OIERROR_BAD_CREDENTIALS = 4,
        
        OIERROR_BUFFER_TOO_SMALL = 5,
        
        OIERROR_INTERNAL_ERROR = 6,
        
        OIERROR_INVALID_PARAMETERS = 7,
        
        OIERROR_NO_CONNECTION = 8,
        
        OIERROR_NOT_REGISTERED = 9,
        
        OIERROR_UNABLE_TO_MAKE_CONNECTION = 10,
        
        OIERROR_FUNCTION_NOT_SUPPORTED_BY_SERVER = 11,
        
        OIERROR_FUNCTION_NOT_SUPPORTED_BY_DIAGEVENT_TYPE = 12,
        
        OIERROR_FUNCTION_NOT_SUPPORTED_BY_EVENT_ORIGINATOR_TYPE = 13,
        
        OIERROR_CALL_NO_LONGER_EXISTS = 14,
    }
    
    public enum TOIActionType {
        
        OIACT_NEW = 0,
        
        OIACT_ACKNOWLEDGED = 1,
        
        OIACT_RESOLVED = 2,
        
        OIACT_RESET = 3,
        
        OIACT_UPDATED = 4,
        
        OIACT_REMOVED = 5,
        
        OIACT_EXISTING = 6,
        
        OIACT_EXISTING_LAST = 7,
    }
    
    public enum TOIAlarmState {
        
        OIAS_ACTIVE = 0,
        
        OIAS_ACKNOWLEDGED = 1,
        
        OIAS_INACTIVE = 2,
    }
    
    public enum TOICallEndReason {
        
        OICER_ORIGINATOR = 0,
        
        OICER_RESOURCE_LOST = 1,
        
        OICER_SYSTEM = 2,
        
        OICER_STOPCOMMAND = 3,
        
        OICER_UNKNOWN = 4,
    }
    
    public enum TOICallOutputHandling {
        
        OICOH_PARTIAL = 0,
        
        OICOH_NON_PARTIAL = 1,
        
        OICOH_STACKED = 2,
    }
    
    /// <summary>
    /// Priorities form three contiguous bands: 0–31, 32–223 and 224–255. For example, a priority of
    /// 100 falls in the 32–223 band. The undefined marker 65535 lies outside every band.
    /// </summary>
    public enum TOICallPriority {
        
        OI_UNDEFINED_PRIORITY = 65535,
        
        OI_MIN_PRIORITY_BGM = 0,
        
        OI_MAX_PRIORITY_BGM = 31,
        
        OI_MIN_PRIORITY_CALL = 32,
        
        OI_MAX_PRIORITY_CALL = 223,
        
        OI_MIN_PRIORITY_ALARM = 224,
        
        OI_MAX_PRIORITY_ALARM = 255,
    }
    
    /// <summary>
    /// OI_PLAY_ONCE and OI_REPEAT_ONCE share the value 0, so they compare equal, and Enum.ToString
    /// on 0 is not guaranteed to return either name. The value -1 means repeat forever.
    /// </summary>
    public enum TOICallRepeatCount {
        
        OI_REPEAT4EVER = -1,
        
        OI_PLAY_ONCE = 0,
        
        OI_REPEAT_ONCE = 0,
    }
    
    public enum TOICallStackingMode {
        
        OICSM_WAIT_FOR_ALL = 0,
        
        OICSM_WAIT_FOR_EACH = 1,
    }
    
    /// <summary>
    /// Only -1 is named, and it marks an infinite timeout.
    /// </summary>
    public enum TOICallStackingTimeout {
        
        OICST_INFINITE = -1,
    }
    
    public enum TOICallState {
        
        OICS_START = 0,
        
        OICS_STARTCHIME = 1,
        
        OICS_MESSAGES = 2,
        
        OICS_LIVESPEECH = 3,
        
        OICS_ENDCHIME = 4,
        
        OICS_END = 5,
        
        OICS_ABORT = 6,
        
        OICS_IDLE = 7,
        
        OICS_REPLAY = 8,
    }
    
    public enum TOICallTiming {
        
        OICTM_IMMEDIATE = 0,
        
        OICTM_TIME_SHIFTED = 1,
        
        OICTM_MONITORED = 2,
    }
    
    /// <summary>
    /// OICT_UNKNOWN is 3 and sits between known chip types, so a "greater than or equal to unknown"
    /// test does not isolate unknown values.
    /// </summary>
    public enum TOIChipType {
        
        OICT_MMP = 0,
        
        OICT_MACHZ = 1,
        
        OICT_CNM = 2,
        
        OICT_UNKNOWN = 3,
        
        OICT_CCB = 4,
        
        OICT_REMOTE = 5,

        OICT_OMNEO = 6,
    }
}
