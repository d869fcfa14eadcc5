/*
 * Per-day raft count report. For each date it gives CountFull, CountNotFull and an overall Count,
 * plus the requested range. Key is fixed.
 */
namespace Common.Models.Reports;

public class RaftsCountPerDayReportResponse : ResponseData
{
    public override string Key { get => "RaftCountPerDayReportResponse"; set { } }

    public DateTime DateFrom { get; set; }
    public DateTime DateTo { get; set; }

    public IList<RaftCountPerDayItem> Items { get; set; }
}

public class RaftCountPerDayItem
{
    public DateTime Date { get; set; }
    public long CountFull { get; set; }
    public long CountNotFull { get; set; }
    public long Count { get; set; }
}
