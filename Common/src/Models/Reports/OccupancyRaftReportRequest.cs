/*
 * Request for the raft occupancy report between From and To.
 */
namespace Common.Models.Reports;

[Serializable]
public class OccupancyRaftReportRequest
{
    public DateTime From { get; set; }

    public DateTime To { get; set; }
}
