/*
 * Request to issue an invoice for an existing receipt. It carries customer data, the RealizaDate,
 * the gross total, the payment method and the amount paid.
 */
using Common.Models.Customers;

namespace Common.Models.Receipt;

[Serializable]
public class InvoiceToReceiptRequest
{
    public long ReceiptId { get; set; }
    public CustomerRequest Customer { get; set; }
    public DateTime RealizaDate { get; set; }
    public decimal TotalBrutto { get; set; }
    public PaymentMethods PaymentMethod { get; set; }
    public decimal AmountPayed { get; set; }
}
