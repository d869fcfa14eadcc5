/*
 * Detail of one raft: its number, two rafters, sail date and each place with its index, online
 * flag and place type. Key is the Id as text.
 */
namespace Common.Models.Wyzne;

public class WyzneRaftDetail: ResponseData
{
    public override string Key
    {
        get { return Id.ToString(); }
        set { }
    }

    public long Id { get; set; }
    public int Number { get; set; }
    public WyzneRafter RafterPlus { get; set; }
    public WyzneRafter RafterMinus { get; set; }
    public DateTime SailDate { get; set; }
    public IList<WyzneRaftPlace> RaftPlaces { get; set; }
    public bool NK { get; set; }
}

public class WyzneRaftPlace
{
    public short Index { get; set; }
    public bool IsOnline { get; set; }
    public RaftPlaceType PlaceType { get; set; }
}
