/*
 * A full rafter invoice: header amounts, the rafter's address, nested person and company
 * configuration, and line items described by the second type below.
 */
using Common.Models.Invoice;

namespace Common.Models.Salary
{
  public class RafterInvoiceResponse
  {
    public long Id { get; set; }
    public string? Number { get; set; }
    public decimal TotalNetto { get; set; }
    public decimal TotalBrutto { get; set; }
    /// <summary>
    /// VatValue is nullable, so null is a distinct state from a zero VAT value.
    /// </summary>
    public decimal? VatValue { get; set; }
    public DateTime PaymentTerm { get; set; }
    public PayoutTypes PaymentMethod { get; set; }
    public string? Nrb { get; set; }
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
    public DateTime CreatedAt { get; set; }
    public DateTime InvoiceDate { get; set; }
    public string? CreatedCity { get; set; }
    public string? Attentions { get; set; }
    /// <summary>
    /// Person and CompanyConf are nested objects and may be null.
    /// </summary>
    public PersonResponse? Person { get; set; }
    public CompanyConfResponse? CompanyConf { get; set; }
    public IList<RafterInvoiceItemResponse>? Items { get; set; }
  }

  /// <summary>
  /// One invoice line with net unit price, optional VAT percent and gross price, unit, Pkwiu code
  /// and quantity. Quantity is an int, so fractional quantities cannot be represented, and nothing
  /// here derives PriceBrutto from PriceNetto.
  /// </summary>
  public class RafterInvoiceItemResponse
  {
    public long Id { get; set; }
    public string? Name { get; set; }
    public decimal PriceNetto { get; set; }
    public decimal? VatPercent { get; set; }
    public decimal? PriceBrutto { get; set; }
    public string? Measure { get; set; }
    public string? Pkwiu { get; set; }
    public int Quantity { get; set; }
  }
}
