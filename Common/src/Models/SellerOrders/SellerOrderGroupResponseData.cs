/*
 * Shapes a seller order group as a tree: the group holds items, each item holds consumers, and
 * each consumer holds its product map from SellerOrderConsumerResponseData.
 */
using System;
using System.Collections.Generic;
using Common.Models.Customers;

namespace Common.Models.SellerOrders;

public class SellerOrderGroupResponseData
{
    public long Id { get; set; }

    public string Desc { get; set; }

    public SellerOrderStatus Status { get; set; }

    public DateTime ImportedAt { get; set; }

    public DateTime CreatedAt { get; set; }

    public string CreatedBy { get; set; }

    /// <summary>
    /// CanceledAt is nullable, so a group can have no cancellation date; CanceledBy is the matching
    /// text.
    /// </summary>
    public DateTime? CanceledAt { get; set; }

    public string CanceledBy { get; set; }

    public bool IsUsed { get; set; }

    public IList<SellerOrderItemResponseData> Items { get; set; }
}

public class SellerOrderItemResponseData
{
    public long Id { get; set; }
    public string ProductName { get; set; }

    public int Capacity { get; set; }

    public string Desc { get; set; }

    public IList<SellerOrderConsumerResponseData> Consumers { get; set; }
}
