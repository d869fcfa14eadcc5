/*
 * Serializable request with one date, round, reason and optional limits, together with a list of
 * rafter ids in RaftersId.
 */
using System.Collections.Generic;

namespace Common.Models.Rafters
{
    [System.Serializable]
    public class AddGroupExcusedAbsenceRequest
    {
        public System.DateTime DateAbsence { get; set; }
        public ushort Round { get; set; }
        public string Reason { get; set; }
        public string Attentions { get; set; }
        public System.DateTime? ValidTo { get; set; }
        public int? MaxCountToIssue { get; set; }
        public IList<int> RaftersId { get; set; }
    }
}
