/*
 * Request to generate invoices for one payout, dated InvoiceDate.
 */
namespace Common.Models.Salary
{
  [Serializable]
  public class GenerateInvoicesRequest
  {
    public int PayoutId { get; set; }
    public DateTime InvoiceDate { get; set; }
  }
}
