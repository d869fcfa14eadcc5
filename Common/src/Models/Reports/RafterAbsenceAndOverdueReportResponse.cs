/*
 * Absence and overdue report, grouped per rafter. Each absence has a date, round and granted flag,
 * the queue date and round where it was used, the rafter who used it, and the queue slots where it
 * was set to overdue. The response also carries the date range, group and display mode.
 */
using System.Diagnostics.CodeAnalysis;
using Common.Models.Groups;

namespace Common.Models.Reports;

public class RafterAbsenceAndOverdueReportResponse : ResponseData
{
    public override string Key { get => ""; set { } }

    public DateTime DateFrom { get; set; }
    public DateTime DateTo { get; set; }
    public GroupResponseData Group { get; set; }

    public IList<RafterAbsenceAndOverdueItem> Items { get; set; }
    public ShowTypeAbsence ShowType { get; set; }
}

public class RafterAbsenceAndOverdueItem
{
    public RafterItemForReport Rafter { get; set; }

    public IList<ReportAbsenceItemForReport> Absences { get; set; }
}

public class ReportAbsenceItemForReport
{
    public DateTime? AbsenceDate { get; set; }
    public ushort? AbsenceRound { get; set; }
    public bool Granted { get; set; }
    public DateTime? UsedAtQueueDate { get; set; }
    public int? UsedAtQueueRound { get; set; }

    public RafterItemForReport UsedByRafter { get; set; }

    public IList<SetToOverdueReportItem> SetToOverdues { get; set; }
}

public class SetToOverdueReportItem
{
    public DateTime QueueDate { get; set; }
    public int QueueRound { get; set; }
}

/// <summary>
/// Equality comparer by Id alone. Rafters with the same Id but different names compare equal. The
/// hash is the Id itself, so equal items always hash alike, which lets it be passed to Distinct or
/// a HashSet to drop repeats.
/// </summary>
public class RafterItemForReport : IEqualityComparer<RafterItemForReport>
{
    public int Id { get; set; }
    public string Number { get; set; }
    public string LastName { get; set; }
    public string FirstName { get; set; }

    public bool Equals(RafterItemForReport? x, RafterItemForReport? y)
    {
        return x.Id == y.Id;
    }

    public int GetHashCode([DisallowNull] RafterItemForReport obj)
    {
        return obj.Id;
    }
}
