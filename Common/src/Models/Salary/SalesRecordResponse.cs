/*
 * Nested sales record: each rafter holds a list of months, and each month holds numbered items
 * with an optional linked invoice.
 */
namespace Common.Models.Salary
{
  public class SalesRecordResponse : ResponseData
  {
    public override string? Key { get => "SalesRecordResponse"; set { } }
    public IList<RafterSalesRecord>? Records { get; set; }
  }

  public class RafterSalesRecord
  {
    public int RafterId { get; set; }
    public string? RafterNumber { get; set; }
    public string? RafterNip { get; set; }
    public string? RafterFirstName { get; set; }
    public string? RafterLastName { get; set; }
    public string? RafterZip { get; set; }
    public string? RafterCity { get; set; }
    public string? RafterStreet { get; set; }
    public string? RafterHouseNumber { get; set; }
    public string? RafterLocalNumber { get; set; }
    public IList<MonthSalesRecord>? Months { get; set; }
  }

  public class MonthSalesRecord
  {
    /// <summary>
    /// Month and Year are separate ints with no range check, so any int value is accepted.
    /// </summary>
    public int Month { get; set; }
    public int Year { get; set; }
    public decimal PrevSumAmount { get; set; }
    public IList<SalesRecordItem>? Items { get; set; }
  }

  public class SalesRecordItem
  {
    /// <summary>
    /// The producer sets Lp, and nothing here keeps it unique or in order.
    /// </summary>
    public int Lp { get; set; }
    public DateTime Date { get; set; }
    public decimal Amount { get; set; }
    public string? Attentions { get; set; }
    /// <summary>
    /// Invoice may be null. It reuses the full RafterInvoiceResponse, so each item can carry a
    /// complete invoice with its own lines.
    /// </summary>
    public RafterInvoiceResponse? Invoice { get; set; }
  }
}
