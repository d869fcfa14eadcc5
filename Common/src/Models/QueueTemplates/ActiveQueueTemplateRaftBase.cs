/*
 * Active template raft with number, order and optional plus and minus rafter ids. Key is the Id as
 * text and cannot be set.
 */
namespace Common.Models.QueueTemplates;

public class ActiveQueueTemplateRaftBase : ResponseData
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

    public int Number { get; set; }

    public int Order { get; set; }

    public int? RafterPlusId { get; set; }

    public int? RafterMinusId { get; set; }
}
