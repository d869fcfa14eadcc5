/*
 * Marks the plus rafter, the minus rafter or both on a queue raft as free.
 */
namespace Common.Models.Queue;

[Serializable]
public class SetRaftersAsFreeRequest
{
    public long QueueRaftId { get; set; }
    public bool RafterPlus { get; set; }
    public bool RafterMinus { get; set; }
}
