/*
 * Serializable request for an excuse covering a DateFrom to DateTo span for one RafterId, with
 * optional limits and a list of long ids in SetAsAbsecesExcused.
 */
using System;
using System.Collections.Generic;

namespace Common.Models.Rafters
{
    [Serializable]
    public class AddExcuseRequest 
    {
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
