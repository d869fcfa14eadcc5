/*
 * Lists overdue rafts in a queue by id, raft number and position. The response Key is fixed text
 * and cannot be changed.
 */
namespace Common.Models.Queue;

public class OverdueRaftsInQueueResponse : ResponseData
{
    public override string Key
    {
        get
        {
            return "OverdueRaftsInQueueResponse";
        }

        set
        {

        }
    }
    public IList<OverdueRaftInQueue> Rafts { get; set; }
}

public class OverdueRaftInQueue
{
    public long Id { get; set; }
    public int RaftNumber { get; set; }
    public int Position { get; set; }
}
