/*
 * Links a plus and a minus rafter, each given by an absence id, to a raft at a position.
 */
namespace Common.Models.Queue;

[System.Serializable]
public class LinkFreeRaftersRequest
{
    public long RafterPlusAbsentId { get; set; }
    public long RafterMinusAbsentId { get; set; }
    public int RaftId { get; set; }
    public int Position { get; set; }
    public bool CantKroscienko { get; set; }
}
