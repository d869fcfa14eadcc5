/*
 * One row of the seller order list, keyed by its numeric Id; setting Key has no effect.
 */
using System;

namespace Common.Models.SellerOrders;

public class SellerOrderListItem :ResponseData
{
    public override string Key
    {
        get
        {
            return Id.ToString();
        }
        set
        {

        }
    }
    public long Id { get; set; }
    public string Customer { get; set; }

    public DateTime Date { get; set; }

    public DateTime CreatedAt { get; set; }
    /// <summary>
    /// Time is text here, while SellerOrderResponseData holds the order time as a TimeSpan.
    /// </summary>
    public string Time { get; set; }
    public int Count { get; set; }
    public decimal Amount { get; set; }
    public SellerOrderStatus Status { get; set; }

    public bool IsUsed { get; set; }
}
