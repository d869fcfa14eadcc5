/*
 * Serializable request keyed by a long Id that carries reason, notes, limits and the
 * OverdueForNotFullNotConfirmed flag, but no date or round.
 */
namespace Common.Models.Rafters
{
    [System.Serializable]
    public class UpdateExcusedAbsenceRequest
    {
        public string Reason { get; set; }
        public string Attentions { get; set; }
        public System.DateTime? ValidTo { get; set; }
        public int? MaxCountToIssue { get; set; }
        public long Id { get; set; }
        public bool OverdueForNotFullNotConfirmed { get; set; }
    }
}
