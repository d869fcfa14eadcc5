/*
 * Request to cancel a receipt, giving the card and cash amounts involved.
 */
namespace Common.Models.Receipt;

[Serializable]
public class CancelReceiptRequest
{
    public long ReceiptId { get; set; }
    public decimal CardAmount { get; set; }
    public decimal CashAmount { get; set; }
}
