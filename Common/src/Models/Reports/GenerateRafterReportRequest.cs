/*
 * Request for the rafter report: date range, optional group, rafter ids and a ShowOnlyNotFull
 * filter flag.
 */
namespace Common.Models.Reports;

[Serializable]
public class GenerateRafterReportRequest
{
    public DateTime DateFrom { get; set; }
    public DateTime DateTo { get; set; }

    public int? GroupId { get; set; }

    public bool ShowOnlyNotFull { get; set; }

    public IList<int> Rafters { get; set; }
}
