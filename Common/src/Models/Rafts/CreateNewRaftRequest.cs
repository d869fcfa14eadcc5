/*
 * Request data for creating a raft: its number, active flag, optional group and remarks.
 */
namespace Common.Models.Rafts;

[Serializable]
public class CreateNewRaftRequest
{
    public int Number { get; set; }

    public string? Attentions { get; set; }

    public bool IsActive { get; set; }

    public string? Group { get; set; }
}
