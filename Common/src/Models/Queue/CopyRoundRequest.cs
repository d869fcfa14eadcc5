/*
 * Asks to copy the round with OriginalId to a new date and round number.
 */
namespace Common.Models.Queue;

[System.Serializable]
public class CopyRoundRequest
{
    public int OriginalId { get; set; }
    public DateTime Date { get; set; }
    public ushort Round { get; set; }
}
