/*
 * Request for the salary report over a date range, with no rafter filter.
 */
namespace Common.Models.Reports;

[Serializable]
public class GetSalaryReportRequest
{
    public DateTime DateFrom { get; set; }
    public DateTime DateTo { get; set; }

}
