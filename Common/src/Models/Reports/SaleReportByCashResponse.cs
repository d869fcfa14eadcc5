/*
 * Sales report for a cash register over a period. It gives overall and discount sums and raft,
 * invoice correction, velo, bus, PPN and return sums. The same set appears again with an Online
 * prefix, followed by per-product rows. Key is fixed.
 */
namespace Common.Models.Reports;

public class SaleReportByCashResponse : ResponseData
{
    public override string Key { get => "SaleReportByCash"; set { } }

    public string CashNumber { get; set; }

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
