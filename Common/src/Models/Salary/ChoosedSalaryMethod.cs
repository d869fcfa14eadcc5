/*
 * All is 0 and so the default; Cash is 1 and BankTransfer 2.
 */
namespace Common.Models.Salary;

public enum ChoosedSalaryMethod
{
    All =0,
    Cash=1,
    BankTransfer=2
}
