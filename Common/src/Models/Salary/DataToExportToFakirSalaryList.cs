/*
 * Salary list header for export. It has seven sum groups, each pairing a decimal amount with its
 * own currency and description, followed by an item list.
 */
namespace Common.Models.Salary
{
  public class DataToExportToFakirSalaryList
  {
    public int Id { get; set; }
    public string? Number { get; set; }
    public DateTime PayoutDate { get; set; }
    public string? Desc { get; set; }

    /// <summary>
    /// Each group has its own currency string, and nothing here forces the groups to share one
    /// currency.
    /// </summary>
    public decimal Zus51Sum { get; set; }
    public string? Zus51Currency { get; set; }
    public string? Zus51Desc { get; set; }

    public decimal Zus52Sum { get; set; }
    public string? Zus52Currency { get; set; }
    public string? Zus52Desc { get; set; }

    public decimal Zus53Sum { get; set; }
    public string? Zus53Currency { get; set; }
    public string? Zus53Desc { get; set; }

    public decimal OtherSum { get; set; }
    public string? OtherCurrency { get; set; }
    public string? OtherDesc { get; set; }

    public decimal InsuranceSum { get; set; }
    public string? InsuranceCurrency { get; set; }
    public string? InsuranceDesc { get; set; }

    public decimal MasterSum { get; set; }
    public string? MasterCurrency { get; set; }
    public string? MasterDesc { get; set; }

    public decimal SubMasterSum { get; set; }
    public string? SubMasterCurrency { get; set; }
    public string? SubMasterDesc { get; set; }

    /// <summary>
    /// For Items, null and an empty list are distinct states, so readers must handle both.
    /// </summary>
    public IList<DataToExportToFakirItem>? Items { get; set; }
  }
}
