/*
 * List-row response for a raft, with the same fields as RaftBaseResponseData and the same
 * Id-derived Key that ignores assignments.
 */
namespace Common.Models.Rafts;

public class RaftListItemResponseData : ResponseData
{
    public override string Key { get => Id.ToString(); set { } }
    public int Id { get; set; }
    public int Number { get; set; }
    public bool Active { get; set; }
    public string? Group { get; set; }
    public string? Attentions { get; set; }
}
