/*
 * Lists active template rafts as ActiveQueueTemplateRaftBase entries. The response Key is fixed
 * text and cannot be changed.
 */
namespace Common.Models.QueueTemplates;

public class ActiveQueueTemplateRaftsBaseResponse : ResponseData
{
    public override string Key
    {
        get
        {
            return "ActiveQueueTemplateRaftsBaseResponse";
        }

        set
        {

        }
    }

    public IList<ActiveQueueTemplateRaftBase> Rafts { get; set; }
}
