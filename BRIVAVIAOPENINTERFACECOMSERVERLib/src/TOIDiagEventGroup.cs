/*
 * Defines diagnostic event groups, numbered 0 to 2 plus an unknown group at -1, and four event
 * states numbered 0 to 3.
 */
namespace BRIVAVIAOPENINTERFACECOMSERVERLib
{
    public enum TOIDiagEventGroup
    {

        OIDEG_CALLEVENTGROUP = 0,

        OIDEG_GENERALEVENTGROUP = 1,

        OIDEG_FAULTEVENTGROUP = 2,

        OIDEG_UNKNOWNDIAGEVENTGROUP = -1,
    }

    public enum TOIDiagEventState
    {

        OIDES_NEW = 0,

        OIDES_ACKNOWLEDGED = 1,

        OIDES_RESOLVED = 2,

        OIDES_RESET = 3,
    }
}
