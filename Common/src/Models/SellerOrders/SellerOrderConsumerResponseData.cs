/*
 * Describes one consumer of a seller order item and the products mapped to it, each with a gross
 * price, a net price, an optional VAT value, a count and a raft flag.
 */
using Common.Models.Transaction.Response;
using System.Collections.Generic;

namespace Common.Models.SellerOrders;

public class SellerOrderConsumerResponseData
{
    public long Id { get; set; }
    public int Count { get; set; }
    public string Name { get; set; }
    public decimal Amount { get; set; }
    public decimal ReservationPrice { get; set; }
    public IList<SellerOrderConsumerProductResponseData> ProductMap { get; set; }
}

public class SellerOrderConsumerProductResponseData
{
    public long Id { get; set; }
    public string Code { get; set; }
    public decimal Price { get; set; }
    public decimal PriceNetto { get; set; }
    /// <summary>
    /// Nullable, so a product can come without any VAT value.
    /// </summary>
    public decimal? Vat { get; set; }
    public int Count { get; set; }
    public bool IsRaft { get; set; }
}
