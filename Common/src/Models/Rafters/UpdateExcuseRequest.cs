/*
 * Serializable request with the same fields as AddExcuseRequest plus a long Id. As there,
 * SetAsAbsecesExcused may be null or empty, and nothing here checks DateFrom against DateTo.
 */
using System;
using System.Collections.Generic;

namespace Common.Models.Rafters
{
    [Serializable]
    public class UpdateExcuseRequest 
    {
        public long Id { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public string Reason { get; set; }
        public string Attentions { get; set; }
        public DateTime? ValidTo { get; set; }
        public int? MaxCountToIssue { get; set; }
        public int RafterId { get; set; }
        public IList<long> SetAsAbsecesExcused { get; set; }
        public int? AbsenceTypeId { get; set; }
    }
}
