/*
 * Request to generate invoices for the listed long payout item ids, dated InvoiceDate.
 */
namespace Common.Models.Salary
{
  [Serializable]
  public class GenerateInvoicesByIdsRequest
  {
    public IList<long>? PayoutItemIds { get; set; }
    public DateTime InvoiceDate { get; set; }
  }
}
