/*
 * Full receipt response. It holds the list-row fields plus raft numbers and cancellation details.
 * It also splits the amount across cash, card, bank-transfer prepayment and bank transfer, and
 * lists the linked cash operation ids and the receipt lines as ReceiptItemResponseData. Key is the
 * Id as text.
 */
namespace Common.Models.Receipt;

public class ReceiptResponseData : ResponseData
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

    /// <summary>
    /// RaftNumbers is a list of ints, while CanceledRaftNumbers below is a single string.
    /// </summary>
    public IList<int> RaftNumbers { get; set; }
    public string CanceledRaftNumbers { get; set; }

    public DateTime? CanceledAt { get; set; }

    public bool IsFiscalized { get; set; }
    public bool IsPrinted { get; set; }

    public decimal AmountPayedByCash { get; set; }
    public decimal AmountPayedByCard { get; set; }
    public decimal AmountPrePayedByBankTransfer { get; set; }
    public decimal AmountPayedByBankTransfer { get; set; }
    public IList<long> CashOperationIds { get; set; }

    public IList<ReceiptItemResponseData> Items { get; set; }
}
