/*
 * Request for a report on one customer id over a date range.
 */
namespace Common.Models.Reports;

[Serializable]
public class GenerateCustomerReportRequest
{
    public DateTime DateFrom { get; set; }
    public DateTime DateTo { get; set; }
    public long CustomerId { get; set; }
}
