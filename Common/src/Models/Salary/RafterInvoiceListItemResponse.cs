/*
 * Summary of one rafter invoice: its amounts, payment term and method, and the rafter's identity.
 */
namespace Common.Models.Salary
{
  public class RafterInvoiceListItemResponse : ResponseData
  {
    /// <summary>
    /// Key is Id rendered as text, so rows with equal Id share a key. Assigning Key has no effect.
    /// </summary>
    public override string? Key { get => Id.ToString(); set { } }

    public long Id { get; set; }
    public string? Number { get; set; }
    public decimal TotalNetto { get; set; }
    public decimal TotalBrutto { get; set; }
    public DateTime PaymentTerm { get; set; }
    public PayoutTypes PaymentMethod { get; set; }
    public string? Nrb { get; set; }
    public int RafterId { get; set; }
    public string? RafterNumber { get; set; }
    public string? Nip { get; set; }
    public string? RafterName { get; set; }
    public DateTime  CreatedDate { get; set; }
  }
}
