/*
 * Removes absence entries by id, using the chosen removal action.
 */
namespace Common.Models.Queue
{
    [Serializable]
    public class RemoveOverdueFromQueueRequest
    {
        public IList<long> AbsentIds { get; set; }
        public RemoveActionType ActionType { get; set; }
    }
}
