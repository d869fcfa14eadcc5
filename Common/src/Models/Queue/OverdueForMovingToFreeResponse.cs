/*
 * Lists one rafter's overdue entry with the queue rafts it can be moved to. Each raft may carry a
 * second rafter. The outer type's Key is its Id as text, and the nested types carry no Key.
 */
namespace Common.Models.Queue;

public class OverdueForMovingToFreeResponse : ResponseData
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

    public int RafterId { get; set; }

    public string RafterNumber { get; set; }

    public string FirstName { get; set; }

    public string LastName { get; set; }

    /// <summary>
    /// Candidate rafts for this rafter, each as a QueueRaftItemForOverdue.
    /// </summary>
    public IList<QueueRaftItemForOverdue> QueueRaftItems { get; set; }
}

public class QueueRaftItemForOverdue
{
    public long Id { get; set; }
    /// <summary>
    /// RaftNumber is nullable here, unlike in OverdueRaftInQueue.
    /// </summary>
    public int? RaftNumber { get; set; }
    public int Position { get; set; }
    public string RafterPlus { get; set; }
    public string RafterMinus { get; set; }
    /// <summary>
    /// May be null when no second rafter is attached.
    /// </summary>
    public SecondRafterForOverdue SecondRafter { get; set; }
}

public class SecondRafterForOverdue
{
    public int Id { get; set; }
    public string Number { get; set; }
    public string FirstName { get; set; }
    public string LastName { get; set; }
}
