/*
 * Extends RafterResponse and keeps its Id-based Key, adding the rafter's queue entry, status
 * values and optional linked ids.
 */
using Common.Models.Queue;

namespace Common.Models.Rafters
{
    public class RafterAndQueueResponse : RafterResponse
    {
        public QueueListItemResponseData Queue { get; set; }
        public OverdueState OverdueState { get; set; }
        public QueueRaftStatus PositionStatus { get; set; }
        public long? ExcusedAbsenceId { get; set; }
        public int? UsedByRafterId { get; set; }
    }
}
