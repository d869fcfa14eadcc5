/*
 * Three views of a salary list: a summary with amounts and short item rows, a bare header, and a
 * variant with full item rows and company data. All three key on Id as text. They share the same
 * header fields, which each type declares separately instead of inheriting them.
 */
namespace Common.Models.Salary
{
  public class SalaryList : ResponseData
  {
    public override string? Key { get => Id.ToString(); set { } }

    public int Id { get; set; }
    public string? Code { get; set; }
    public string? Desc { get; set; }
    public DateTime CreatedAt { get; set; }
    public DateTime PayoutDate { get; set; }
    public DateTime DateFrom { get; set; }
    public DateTime DateTo { get; set; }
    /// <summary>
    /// Cash, transfer and total amounts are stored, not computed, so TotalAmount is not forced to
    /// equal the sum of the other two.
    /// </summary>
    public decimal CashAmount { get; set; }
    public decimal TransferAmount { get; set; }
    public decimal TotalAmount { get; set; }
    public decimal TotalNettoAmount { get; set; }
    public bool HasInvoices { get; set; }

    public IList<RafterSalaryListItem>? Items { get; set; }
  }

  /// <summary>
  /// Carries only the header fields, without amounts, invoice flag or items.
  /// </summary>
  public class SalaryListItemData : ResponseData
  {
    public override string? Key { get => Id.ToString(); set { } }

    public int Id { get; set; }
    public string? Code { get; set; }
    public string? Desc { get; set; }
    public DateTime CreatedAt { get; set; }
    public DateTime PayoutDate { get; set; }
    public DateTime DateFrom { get; set; }
    public DateTime DateTo { get; set; }
  }

  public class SalaryListWithFullItems : ResponseData
  {
    public override string? Key { get => Id.ToString(); set { } }

    public int Id { get; set; }
    public string? Code { get; set; }
    public string? Desc { get; set; }
    public DateTime CreatedAt { get; set; }
    public DateTime PayoutDate { get; set; }
    public DateTime DateFrom { get; set; }
    public DateTime DateTo { get; set; }
    public decimal CashAmount { get; set; }
    public decimal TransferAmount { get; set; }
    public decimal TotalAmount { get; set; }
    public decimal TotalNettoAmount { get; set; }
    public bool HasInvoices { get; set; }

    /// <summary>
    /// CompanyConf here is of type CompanyData, which differs from the CompanyConfResponse type
    /// used on invoices.
    /// </summary>
    public CompanyData? CompanyConf { get; set; }

    public IList<RafterSalaryListFullItem>? Items { get; set; }
  }
}
