/*
 * Search for rafters to include in the absence and overdue report, by optional group, date range
 * and ShowTypeAbsence mode.
 */
namespace Common.Models.Reports;

[Serializable]
public class SearchRaftersForAbsenceAndOverdueReportRequest
{
    public int? GroupId { get; set; }

    public DateTime DateFrom { get; set; }
    public DateTime DateTo { get; set; }

    public ShowTypeAbsence ShowType { get; set; }
}
