/*
 * Response model for a single raft. Its Key is the Id as text, so Id 7 gives "7", and writes to
 * Key are ignored.
 */
namespace Common.Models.Rafts;

public class RaftBaseResponseData : ResponseData
{
    public override string Key { get => Id.ToString(); set { } }
    public int Id { get; set; }
    public int Number { get; set; }
    public bool Active { get; set; }
    public string? Group { get; set; }
    public string? Attentions { get; set; }
}
