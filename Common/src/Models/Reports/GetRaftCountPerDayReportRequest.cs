/*
 * Request for the per-day raft count report, bounded by DateFrom and DateTo.
 */
namespace Common.Models.Reports;

[Serializable]
public class GetRaftCountPerDayReportRequest
{
    public DateTime DateFrom { get; set; }
    public DateTime DateTo { get; set; }
}
