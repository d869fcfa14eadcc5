/*
 * Active queue template reference with id and name. Key is the Id as text and cannot be set.
 */
namespace Common.Models.QueueTemplates;

public class ActiveQueueTemplateBase : ResponseData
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

    public int Id { get; set; }

    public string Name { get; set; }
}
