/*
 * Full detail of one seller order: customer, status, amounts, payment, invoice data, and groups
 * holding items and consumers, plus place counts for each raft. Key is the order Id as text and
 * ignores assignment.
 */
using System;
using System.Collections.Generic;
using Common.Models.Customers;

namespace Common.Models.SellerOrders;

public class SellerOrderResponseData : ResponseData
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

    public DateTime ImportedAt { get; set; }

    public DateTime CreatedAt { get; set; }

    public CustomerResponseData Customer { get; set; }

    public SellerOrderStatus Status { get; set; }

    public decimal Amount { get; set; }

    public DateTime? CanceledAt { get; set; }

    public SellerOrderTransaction Transaction { get; set; }
    public string Verify { get; set; }

    public DateTime Date { get; set; }
    /// <summary>
    /// A TimeSpan here, unlike the text Time in SellerOrderListItem.
    /// </summary>
    public TimeSpan Time { get; set; }
    public DateTime LastUpdated { get; set; }
    /// <summary>
    /// PayedAmount and PayedDate are nullable, so an order can carry no recorded payment.
    /// </summary>
    public decimal? PayedAmount { get; set; }
    public DateTime? PayedDate { get; set; }

    public string ConfirmationCode { get; set; }

    public IList<SellerOrderGroupResponseData> Groups { get; set; }

    public bool IsUsed { get; set; }

    public decimal Discount { get; set; }

    /// <summary>
    /// SentUsedInfo and UsedDate are nullable, while IsUsed always has a value.
    /// </summary>
    public bool? SentUsedInfo { get; set; }
    public DateTime? UsedDate { get; set; }

    public string InvoiceNip { get; set; }
    public string InvoiceName { get; set; }
    public string InvoiceCity { get; set; }
    public string InvoiceAddress { get; set; }
    public string InvoiceZip { get; set; }
    /// <summary>
    /// Order-level counts of discount and normal raft places; each RaftPlaces entry carries the
    /// same two counts for one raft.
    /// </summary>
    public int CountDiscountToRaft { get; set; }
    public int CountNormalToRaft { get; set; }

    public IList<SellerOrderRaftPlace> RaftPlaces { get; set; }
}
