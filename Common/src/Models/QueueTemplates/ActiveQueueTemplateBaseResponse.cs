/*
 * Lists active queue templates as ActiveQueueTemplateBase entries. The response Key is fixed text.
 */
namespace Common.Models.QueueTemplates;

public class ActiveQueueTemplateBaseResponse : ResponseData
{
    public override string Key
    {
        get
        {
            return "ActiveQueueTemplateBaseResponse";
        }

        set
        {

        }
    }
    public IList<ActiveQueueTemplateBase> QueueTemplates { get; set; }
}
