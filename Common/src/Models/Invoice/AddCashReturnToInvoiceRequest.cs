/*
 * Carries a cash return to add to one invoice: its date, amount and payment method.
 */
namespace Common.Models.Invoice;

[Serializable]
public class AddCashReturnToInvoiceRequest
{
    public long InvoiceId { get; set; }
    public DateTime Date { get; set; }
    public decimal Amount { get; set; }
    public PaymentMethods PaymentMethod { get; set; }
}
