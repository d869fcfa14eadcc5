/*
 * Response listing the rafters available for a report, under a fixed Key.
 */
namespace Common.Models.Reports;

public class RafterListForReportResponse : ResponseData
{
    public override string Key { get => "RaftersForReport"; set { } }

    public IList<RafterItemForReport> Rafters { get; set; }
}
