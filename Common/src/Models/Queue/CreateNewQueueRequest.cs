/*
 * Data for creating a round on a date and round number, with a queue id and the raft ids to
 * include.
 */
namespace Common.Models.Queue;

[System.Serializable]
public class CreateNewQueueRequest
{
    public DateTime Date { get; set; }
    public ushort Round { get; set; }
    public int QueueId { get; set; }
    public IList<int> QueueRafts { get; set; }
}
