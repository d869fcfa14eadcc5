/*
 * Sales report for a cashier. It has the same sums and Online counterparts as
 * SaleReportByCashResponse, but is identified by an optional name and PersonId instead of a cash
 * number. Both responses use SaleReportProduct as their per-product row.
 */
namespace Common.Models.Reports;

public class SaleReportByCashierResponse : ResponseData
{
    public override string Key { get => "SaleReportByCashier"; set { } }

    public string? FirstName { get; set; }
    public string? LastName { get; set; }
    public int? PersonId { get; set; }

    /// <summary>
    /// From and To are public fields, unlike the surrounding properties. A serializer set to handle
    /// only properties would leave them out.
    /// </summary>
    public DateTime From;
    public DateTime To;

    public decimal Sum { get; set; }
    public decimal DiscountSum { get; set; }
    public decimal AmountSumRaft { get; set; }
    public decimal InvoiceCorrectionSum { get; set; }
    public decimal VeloSumAmount { get; set; }
    public decimal BusNormalSum { get; set; }
    public decimal BusDiscountSum { get; set; }
    public decimal BusNormalKroscienkoSum { get; set; }
    public decimal BusDiscountKroscienkoSum { get; set; }
    public decimal PPNNormalSum { get; set; }
    public decimal PPNDiscountSum { get; set; }
    public decimal PPNNormalPontonSum { get; set; }
    public decimal PPNDiscountPontonSum { get; set; }
    public decimal ReturnSum { get; set; }

    /// <summary>
    /// The Online sums mirror the fields above, one for one.
    /// </summary>
    public decimal OnlineSum { get; set; }
    public decimal OnlineAmountSumRaft { get; set; }
    public decimal OnlineVeloSumAmount { get; set; }
    public decimal OnlineBusNormalSum { get; set; }
    public decimal OnlineBusDiscountSum { get; set; }
    public decimal OnlineBusNormalKroscienkoSum { get; set; }
    public decimal OnlineBusDiscountKroscienkoSum { get; set; }
    public decimal OnlinePPNNormalSum { get; set; }
    public decimal OnlinePPNDiscountSum { get; set; }
    public decimal OnlinePPNNormalPontonSum { get; set; }
    public decimal OnlinePPNDiscountPontonSum { get; set; }
    public decimal OnlineReturnSum { get; set; }

    public IList<SaleReportProduct> Products { get; set; }
}

/// <summary>
/// Per-product row: count, sum, return sum and return count for regular sales, then the same four
/// values for online sales. Counts are ints and amounts are decimal.
/// </summary>
public class SaleReportProduct
{
    public string Code { get; set; }
    public string Name { get; set; }
    public int Count { get; set; }
    public decimal Sum { get; set; }
    public decimal ReturnSum { get; set; }
    public int ReturnCount { get; set; }

    public int OnlineCount { get; set; }
    public decimal OnlineSum { get; set; }
    public decimal OnlineReturnSum { get; set; }
    public int OnlineReturnCount { get; set; }

}
