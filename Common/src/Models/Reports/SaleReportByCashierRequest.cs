/*
 * Sales report request for a cashier between From and To, with an optional PersonId.
 */
namespace Common.Models.Reports;

[Serializable]
public class SaleReportByCashierRequest
{
    public int? PersonId { get; set; }
    public DateTime From { get; set; }
    public DateTime To { get; set; }
}
