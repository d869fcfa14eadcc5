/*
 * Sail count report: the date range plus one row per rafter with number, name and a Count. Key is
 * a fixed string that ignores writes.
 */
namespace Common.Models.Reports;

public class RafterSailCountReportResponse : ResponseData
{
    public override string Key { get => "RafterSailCountReportResponse"; set { } }

    public DateTime DateFrom { get; set; }
    public DateTime DateTo { get; set; }

    public IList<RafterSailCountReportResponseItem> Items { get; set; }
}

public class RafterSailCountReportResponseItem
{
    public string RafterNumber { get; set; }
    public string RafterName { get; set; }
    public long Count { get; set; }
}
