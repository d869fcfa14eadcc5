/*
 * Deposit is 0 and the default value; Withdrawal is 1.
 */
namespace Common.Models;

public enum RafterCashTransferType
{
    Deposit,
    Withdrawal
}
