/*
 * Clears the overdue mark for one rafter position in a queue.
 */
namespace Common.Models.Queue;

[Serializable]
public class UnSetRafterInQueueAsOverdue
{
    public long QueueRafterId { get; set; }
    public QueueRafterPositionType Position { get; set; }
}
