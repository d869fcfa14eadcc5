/*
 * Request for the absence and overdue report: date range, optional group, a ShowTypeAbsence
 * display mode and the selected rafter ids.
 */
namespace Common.Models.Reports;

[Serializable]
public class GenerateRafterAbsenceAndOverdueReportRequest
{
    public DateTime DateFrom { get; set; }
    public DateTime DateTo { get; set; }

    public int? GroupId { get; set; }

    public ShowTypeAbsence ShowType { get; set; }
    public IList<int> Rafters { get; set; }
}
