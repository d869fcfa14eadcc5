/*
 * One queue row for lists: date, optional start and end times, round number and status. Key is the
 * Id as text and cannot be changed.
 */
namespace Common.Models.Queue;

public class QueueListItemResponseData : ResponseData
{
    public override string Key
    {
        get
        {
            return Id.ToString();
        }
        set
        { }
    }
    public int Id { get; set; }
    public DateTime Date { get; set; }
    public DateTime? StartedAt { get; set; }
    public DateTime? EndedAt { get; set; }
    public ushort Round { get; set; }
    public QueueStatus Status { get; set; }
}
