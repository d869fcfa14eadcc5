/*
 * Result with an id and an order. Its Key is the id as text and cannot be set.
 */
namespace Common.Models.Queue;

public class NewQueueResponseData : ResponseData
{
    public override string Key
    {
        get
        {
            return Id.ToString();
        }

        set
        {

        }
    }
    public long Id { get; set; }

    public int Order { get; set; }
}
