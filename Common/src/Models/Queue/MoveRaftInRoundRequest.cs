/*
 * Moves one or more queue rafts, by id, to a target position.
 */
namespace Common.Models.Queue;

[Serializable]
public class MoveRaftInRoundRequest
{
    public int Position { get; set; }
    public IList<long> QueueRaftIds { get; set; }
}
