/*
 * Updates a round's date, number and status, with an optional last overdue rafter and
 * close-for-absence details.
 */
namespace Common.Models.Queue;

[System.Serializable]
public class UpdateRoundRequest
{
    public int Id { get; set; }

    public DateTime Date { get; set; }

    public ushort Round { get; set; }
    public QueueStatus Status { get; set; }

    public long? LastOverdueRafterInList { get; set; }

    public CloseRoundRaftsFroAbsenceInfo CloseRaftsForAbsence { get; set; }
}
