/*
 * Request to update an existing raft, found by Id, with a new number, remarks, active flag and
 * group.
 */
namespace Common.Models.Rafts;

[Serializable]
public class UpdateRaftRequest
{
    public int Id { get; set; }
    public int Number { get; set; }

    public string? Attentions { get; set; }

    public bool IsActive { get; set; }
    public string? Group { get; set; }
}
