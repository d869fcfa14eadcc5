/*
 * Creates a queue template with name, description, flags and its rafts as QueueRaftTemplateRequest
 * entries.
 */
namespace Common.Models.QueueTemplates;

[System.Serializable]
public class QueueTemplateRequest
{
    public string Name { get; set; }
    public string Desc { get; set; }
    public bool IsActive { get; set; }
    public bool IsZus { get; set; }
    public IList<QueueRaftTemplateRequest> Rafts { get; set; }
}
