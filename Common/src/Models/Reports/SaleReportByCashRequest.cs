/*
 * Sales report request between From and To, with an optional CashId.
 */
namespace Common.Models.Reports;

[Serializable]
public class SaleReportByCashRequest
{
    public int? CashId { get; set; }
    public DateTime From { get; set; }
    public DateTime To { get; set; }
}
