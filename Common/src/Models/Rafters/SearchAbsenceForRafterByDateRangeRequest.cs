/*
 * Serializable request for one rafter starting from a date; To and ExistingExcuseId are optional
 * and may be null.
 */
using System;

namespace Common.Models.Rafters
{
    [System.Serializable]
    public class SearchAbsenceForRafterByDateRangeRequest
    {
        public int RafterId { get; set; }
        public DateTime From { get; set; }
        public DateTime? To { get; set; }
        public long? ExistingExcuseId { get; set; }
    }
}
