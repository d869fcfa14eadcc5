/*
 * Adds a raft to a queue, with optional plus and minus rafters and their ZUS flags.
 */
namespace Common.Models.Queue;

[System.Serializable]
public class NewRaftToRoundRequest
{
    public int QueueId { get; set; }
    public int RaftId { get; set; }
    public bool CantKroscienko { get; set; }
    public bool RafterPlusZus { get; set; }
    public int? RafterPlusId { get; set; }
    public bool RafterMinusZus { get; set; }
    public int? RafterMinusId { get; set; }
}
