/*
 * A raft list under the fixed Key "WyzneRafts". Each raft gives its number, two rafters, sail
 * date, order and counted places, without detail for each place.
 */
namespace Common.Models.Wyzne;

public class RaftListWyzneResponse: ResponseData
{
    public override string Key
    {
        get { return "WyzneRafts"; }
        set { }
    }
    public IList<WyzneRaft> Rafts { get; set; }
}

public class WyzneRaft
{
    public long Id { get; set; }
    public int Number { get; set; }
    public WyzneRafter RafterPlus { get; set; }
    public WyzneRafter RafterMinus { get; set; }
    public DateTime SailDate { get; set; }
    public WyzneRaftPlaceInfo RaftPlaceInfo { get; set; }
    public int Order { get; set; }
    public bool NK { get; set; }
}

public class WyzneRafter
{
    public string Number { get; set; }
}

/// <summary>
/// Adds the SzczawnicaZero and KroscienkoZero counts, which UpdateComplementWyzneRequest does not
/// carry.
/// </summary>
public class WyzneRaftPlaceInfo
{
    public int SzczawnicaNormal { get; set; }
    public int SzczawnicaDiscount { get; set; }
    public int SzczawnicaZero { get; set; }
    public int KroscienkoNormal { get; set; }
    public int KroscienkoDiscount { get; set; }
    public int KroscienkoZero { get; set; }
    public int Lagguage { get; set; }
    public int Bicycle { get; set; }
}
