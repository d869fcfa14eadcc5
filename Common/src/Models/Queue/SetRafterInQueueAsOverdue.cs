/*
 * Marks a rafter in a queue as overdue with an excused absence, with optional use, removal and
 * using rafter.
 */
namespace Common.Models.Queue;

[Serializable]
public class SetRafterInQueueAsOverdue
{
    public long QueueRafterId { get; set; }
    public QueueRafterPositionType Position { get; set; }
    public long ExcusedAbsenceId { get; set; }
    public bool SetAsUsed { get; set; }
    public bool Remove { get; set; }
    public int? UsedByRafterId { get; set; }
}
