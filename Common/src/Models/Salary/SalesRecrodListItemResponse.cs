/*
 * One rafter row in a sales record list.
 */
namespace Common.Models.Salary
{
  public class SalesRecrodListItemResponse : ResponseData
  {
    /// <summary>
    /// The SRLIR prefix makes the key differ from bare Id text; for example, Id 7 gives SRLIR7.
    /// </summary>
    public override string? Key { get => "SRLIR" + Id.ToString(); set { } }

    public int Id { get; set; }
    public string? RafterNumber { get; set; }
    public string? Nip { get; set; }
    public string? RafterName { get; set; }
  }
}
