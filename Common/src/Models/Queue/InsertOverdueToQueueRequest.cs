/*
 * Names a queue and one entry id to insert an overdue item into it.
 */
namespace Common.Models.Queue
{
    [Serializable]
    public class InsertOverdueToQueueRequest
    {
        public int QueueId { get; set; }
        public long Id { get; set; }
    }
}
