/*
 * Search for rafters to include in the rafter report, by optional group, date range and
 * ShowOnlyNotFull flag.
 */
namespace Common.Models.Reports;

[Serializable]
public class SearchRaftersForReportRequest
{
    public int? GroupId { get; set; }

    public DateTime DateFrom { get; set; }
    public DateTime DateTo { get; set; }

    public bool ShowOnlyNotFull { get; set; }
}
