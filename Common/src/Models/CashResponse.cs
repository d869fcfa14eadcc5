/*
 * One cash desk with number, name and type; keys compare as id text, so id 10 sorts before id 9.
 */
namespace Common.Models;

public class CashResponse : ResponseData
{
    //Key is id
    public override string Key { get => Id.ToString(); set { } }
    public int Id { get; set; }
    public int CashNumber { get; set; }
    public string CashName { get; set; }
    public CashDeskType Type { get; set; }
}
