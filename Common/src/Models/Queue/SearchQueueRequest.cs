/*
 * Search filter for queues: an optional date range added to the inherited paging fields.
 */
namespace Common.Models.Queue
{
    [Serializable]
    public class SearchQueueRequest: List.SearchBaseRequest
    {
        public DateTime? From { get; set; }
        public DateTime? To { get; set; }
    }
}
