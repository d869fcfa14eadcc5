/*
 * One online receipt with its creator, amount, cancel state, linked raft numbers, order numbers
 * and line items as OnlineReceiptItemResponseData entries.
 */
namespace Common.Models.Online;

public class OnlineReceiptResponseData : ResponseData
{
    /// <summary>
    /// Key is Id as text; assignments are ignored.
    /// </summary>
    public override string Key
    {
        get
        {
            return Id.ToString();
        }
        set
        { }
    }
    public long Id { get; set; }
    public DateTime Date { get; set; }
    public string CreatedBy { get; set; }
    public decimal Amount { get; set; }
    public bool? IsCanceled { get; set; }
    /// <summary>
    /// Nullable, so a receipt that was never canceled carries no cancel time.
    /// </summary>
    public DateTime? CanceledAt { get; set; }
    public IList<int> Rafts { get; set; }
    public IList<long> OnlineOrderNumbers { get; set; }
    public string RaftsBeforeCanceled { get; set; }
    public IList<OnlineReceiptItemResponseData> Items { get; set; }
}
