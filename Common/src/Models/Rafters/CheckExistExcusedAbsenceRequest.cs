/*
 * Serializable request pairing a rafter id with an absence date and a round number.
 */
namespace Common.Models.Rafters
{
    [System.Serializable]
    public class CheckExistExcusedAbsenceRequest
    {
        public int RafterId { get; set; }
        public System.DateTime AbsenceDate { get; set; }
        public ushort Round { get; set; }
    }
}
