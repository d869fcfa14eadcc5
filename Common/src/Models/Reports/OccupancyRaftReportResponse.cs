/*
 * Occupancy report response holding the date range and items that each pair an OcccupancyCount
 * with a Count. Key is a fixed string.
 */
namespace Common.Models.Reports;



public class OccupancyRaftReportResponse : ResponseData
{
    public override string Key { get => "OccupancyRaftReport"; set { } }

    public DateTime DateFrom { get; set; }
    public DateTime DateTo { get; set; }

    public IList<OccupancyReportItem> Items { get; set; }
}

public class OccupancyReportItem
{
    public int OcccupancyCount { get; set; }
    public long Count { get; set; }

}
