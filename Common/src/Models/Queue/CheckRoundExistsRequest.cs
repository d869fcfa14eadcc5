/*
 * Serializable request pairing a date with a round number in the range 0 to 65535.
 */
namespace Common.Models.Queue
{
    [System.Serializable]
    public class CheckRoundExistsRequest
    {
        public System.DateTime Date { get; set; }
        public ushort Round { get; set; }
    }
}
