/*
 * Excused absence response keyed by Id as text. Unlike RafterExcusedAbsenceResponse, Date and
 * Round are nullable here and UsedQueueDate is added, while Attentions and ValidToEndOfSeason are
 * absent.
 */
using System;

namespace Common.Models.Rafters
{
    public class RafterExcusedAbsenceBaseResponse : ResponseData
    {
        public override string Key { get => Id.ToString(); set { } }
        public long Id { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime? Date { get; set; }
        public DateTime? UsedAt { get; set; }
        public bool Used { get; set; }
        public ushort? Round { get; set; }
        public DateTime? ValidTo { get; set; }
        public int? MaxCountToIssue { get; set; }
        public DateTime? UsedQueueDate { get; set; }
        public string Reason { get; set; }
        public bool OverdueForNotFullNotConfirmed { get; set; }

    }
}
