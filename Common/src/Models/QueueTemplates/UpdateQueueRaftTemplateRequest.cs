/*
 * One raft row when updating a template. Id may be left null, and the other fields match
 * QueueRaftTemplateRequest.
 */
namespace Common.Models.QueueTemplates
{
    [System.Serializable]
    public class UpdateQueueRaftTemplateRequest
    {
        public int? Id { get; set; }
        public int RaftId { get; set; }
        public bool CantKroscienko { get; set; }
        public bool RafterPlusZus { get; set; }
        public int? RafterPlusId { get; set; }
        public bool RafterMinusZus { get; set; }
        public int? RafterMinusId { get; set; }
    }
}
