/*
 * Updates a queue raft by id: its raft, flag, and plus and minus rafters with their ZUS flags.
 */
namespace Common.Models.Queue;

[System.Serializable]
public class UpdateRaftInRoundRequest
{
    public long Id { get; set; }
    public int RaftId { get; set; }
    public bool CantKroscienko { get; set; }
    public bool RafterPlusZus { get; set; }
    public int? RafterPlusId { get; set; }
    public bool RafterMinusZus { get; set; }
    public int? RafterMinusId { get; set; }
}
