/*
 * Short row for one rafter in a salary list: identity, gross and net amounts, payout method, bank
 * account, and calculated and invoice flags.
 */
namespace Common.Models.Salary
{
  public class RafterSalaryListItem : ResponseData
  {
    /// <summary>
    /// Key is Id rendered as text, and the setter ignores assignments.
    /// </summary>
    public override string? Key { get => Id.ToString(); set { } }

    public long Id { get; set; }
    public string? RafterNumber { get; set; }
    public string? LastName { get; set; }
    public string? FirstName { get; set; }
    public decimal BruttoAmount { get; set; }
    public decimal NettoAmount { get; set; }
    public PayoutTypes PayoutMethod { get; set; }
    public string? BankAccount { get; set; }
    public bool IsCalculated { get; set; }
    public bool HasInvoice { get; set; }
  }
}
