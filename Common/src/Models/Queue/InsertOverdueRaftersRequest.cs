/*
 * Gives an id range, a queue template and a queue for inserting overdue rafters.
 */
namespace Common.Models.Queue;

[System.Serializable]
public class InsertOverdueRaftersRequest
{
    public int FromId { get; set; }
    public int ToId { get; set; }
    public int QueueTemplateId { get; set; }
    public int QueueId { get; set; }
}
