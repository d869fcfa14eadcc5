/*
 * Describes one raft in a queue round: order, status, complement counts, the plus and minus
 * rafters as QueueRafter entries, passenger counts and sail dates. Key is the Id as text and
 * cannot be set.
 */
namespace Common.Models.Queue;

public class QueueRaftResponseData : ResponseData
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
    public int Order { get; set; }
    public bool CantKroscienko { get; set; }
    public bool IsFull { get; set; }
    public bool HasComplement { get; set; }
    public bool PlusIsOnline { get; set; }
    public bool MinusIsOnline { get; set; }
    public string ComplementDesc { get; set; }
    /// <summary>
    /// Complement counts are split by place and by normal versus discount, matching the fields of
    /// ComplementQueueRaftRequest.
    /// </summary>
    public int ComplementSzczawnicaNormal { get; set; }
    public int ComplementSzczawnicaDiscount { get; set; }
    public int ComplementKroscienkoNormal { get; set; }
    public int ComplementKroscienkoDiscount { get; set; }
    public QueueRaftStatus Status { get; set; }
    /// <summary>
    /// Plus and minus rafters use the same QueueRafter shape, and the online state of each sits on
    /// the raft as PlusIsOnline and MinusIsOnline.
    /// </summary>
    public QueueRafter RafterPlus { get; set; }
    public QueueRafter RafterMinus { get; set; }
    public int RaftId { get; set; }
    public short RaftNumber { get; set; }
    /// <summary>
    /// Counts is a string, separate from the numeric CountPersons and CountOther fields.
    /// </summary>
    public string Counts { get; set; }
    public int CountPersons { get; set; }
    public int CountOther { get; set; }
    public DateTime? SailedDate { get; set; }
    public DateTime? ToSailDate { get; set; }
    public bool HasBeenLinked { get; set; }
    public bool SentToNizne { get; set; }
}

/// <summary>
/// One rafter seated on a queue raft, with identity, ZUS and master flags, and an optional link to
/// an excused absence with its use state.
/// </summary>
public class QueueRafter
{
    public int RafterId { get; set; }
    public string Number { get; set; }
    public string FirstName { get; set; }
    public string LastName { get; set; }
    public bool IsZus { get; set; }
    public long? ExcusedAbsenceRafterId { get; set; }
    public bool IsMaster { get; set; }
    public OverdueState? UseState { get; set; }
    public bool HasExcuse { get; set; }
    public string OriginalyPartnerNumber { get; set; }
}
