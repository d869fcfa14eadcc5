/*
 * Request for one rafter's salary report over a date range.
 */
namespace Common.Models.Reports;

[Serializable]
public class GetRafterSalaryReportRequest
{
    public DateTime DateFrom { get; set; }
    public DateTime DateTo { get; set; }


    public int RafterId { get; set; }
}
