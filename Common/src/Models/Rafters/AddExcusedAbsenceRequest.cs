/*
 * Request to record one excused absence for a rafter on a given date and round, with an optional
 * reason, remarks, expiry date and issue limit.
 */
namespace Common.Models.Rafters;


[Serializable]
public class AddExcusedAbsenceRequest
{
    public DateTime DateAbsence { get; set; }
    public ushort Round { get; set; }
    public string? Reason { get; set; }
    public string? Attentions { get; set; }

    public DateTime? ValidTo { get; set; }
    public int? MaxCountToIssue { get; set; }

    public int RafterId { get; set; }
}
