/*
 * Moves one absence entry to free at a position, with an optional action, rafter and queue raft.
 */
namespace Common.Models.Queue;

[System.Serializable]
public class MoveOverdueToFreeRequest
{
    public long AbsentId { get; set; }
    public ActionTypeForSecondRafter? SecondRafterAction { get; set; }
    public int Position { get; set; }
    public int? SecondRafterId { get; set; }
    public long? QueueRaftId { get; set; }
}
