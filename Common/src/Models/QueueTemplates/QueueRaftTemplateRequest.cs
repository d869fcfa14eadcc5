/*
 * One raft in a new queue template, with optional plus and minus rafters and their ZUS flags.
 */
namespace Common.Models.QueueTemplates;

[System.Serializable]
public class QueueRaftTemplateRequest
{
    public int RaftId { get; set; }
    public bool CantKroscienko { get; set; }
    public bool RafterPlusZus { get; set; }
    public int? RafterPlusId { get; set; }
    public bool RafterMinusZus { get; set; }
    public int? RafterMinusId { get; set; }
}
