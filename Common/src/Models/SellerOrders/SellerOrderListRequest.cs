/*
 * Filters for the seller order list, added to the shared search fields.
 */
using System;
using Common.Models.List;

namespace Common.Models.SellerOrders;

[Serializable]
public class SellerOrderListRequest : SearchBaseRequest
{
    public long OrderId { get; set; }
    public string Customer { get; set; }

    /// <summary>
    /// The date bounds and Status are nullable, so any of them can be left out.
    /// </summary>
    public DateTime? DateFrom { get; set; }
    public DateTime? DateTo { get; set; }

    public string Time { get; set; }

    public SellerOrderStatus? Status { get; set;}

    public SellerOrderUsedType UsedType { get; set; }
}
