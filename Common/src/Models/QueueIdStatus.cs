/*
 * Pairs a queue id with its status; the constructor sets both, yet they stay writable.
 */
namespace Common.Models;

public class QueueIdStatus
{
    public QueueIdStatus(int id, QueueStatus status)
    {
        Id = id;
        Status = status;
    }

    public int Id { get; set; }
    public QueueStatus Status { get; set; }
}
