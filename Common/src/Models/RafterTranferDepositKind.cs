/*
 * Implicit codes are ZUS 0, US 1 and Other 2; ZUS is the default.
 */
namespace Common.Models;

public enum RafterTranferDepositKind
{
    ZUS,
    US,
    Other
}
