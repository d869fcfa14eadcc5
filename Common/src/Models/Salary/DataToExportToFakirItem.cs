/*
 * One export line: an account string, two amounts each with its own currency code, and a
 * description.
 */
namespace Common.Models.Salary
{
  public class DataToExportToFakirItem
  {
    public string? CtAccount { get; set; }
    public decimal DtAmount { get; set; }
    public decimal CtAmount { get; set; }
    public string? DtCurrency { get; set; }
    public string? CtCurrency { get; set; }
    public string? Desc { get; set; }
  }
}
