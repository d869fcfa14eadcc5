/*
 * Summary row for a receipt in a list: number, time, buyer name and NIP, amount, payment method
 * and discount, with cancellation, invoice, fiscal and print status. Key is the Id as text.
 */
using Common.Models.List;

namespace Common.Models.Receipt;

public class ReceiptListItemResponseData : ResponseData
{
    public override string Key { get => Id.ToString(); set { } }
    public long Id { get; set; }
    public string Number { get; set; }
    public DateTime CreatedAt { get; set; }
    public string PersonFullName { get; set; }
    public string Nip { get; set; }
    public decimal Amount { get; set; }
    public PaymentMethods PaymentMethod { get; set; }
    public decimal Discount { get; set; }

    public bool? IsCanceled { get; set; }
    public string InvoiceNumber { get; set; }

    public bool IsFiscalized { get; set; }

    public bool IsPrinted { get; set; }
}
