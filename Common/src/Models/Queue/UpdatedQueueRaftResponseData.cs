/*
 * Result after a queue raft update: its id, queue, position, queue status and the rafts open for
 * update. Key is the Id as text and cannot be set.
 */
namespace Common.Models.Queue;

public class UpdatedQueueRaftResponseData : ResponseData
{
    public override string Key
    {
        get
        {
            return Id.ToString();
        }

        set
        {

        }
    }

    public long Id { get; set; }
    public int QueueId { get; set; }
    public long Position { get; set; }
    public QueueStatus QueueStatus { get; set; }
    public IList<AvailableRaft> RaftsForUpdate { get; set; }
}
