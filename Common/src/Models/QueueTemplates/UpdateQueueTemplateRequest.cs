/*
 * Updates a queue template by Id, replacing its name, description, flags and raft rows given as
 * UpdateQueueRaftTemplateRequest entries.
 */
namespace Common.Models.QueueTemplates
{
    [System.Serializable]
    public class UpdateQueueTemplateRequest
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public string Desc { get; set; }

        public bool IsActive { get; set; }

        public bool IsZus { get; set; }

        public IList<UpdateQueueRaftTemplateRequest> Rafts { get; set; }
    }
}
