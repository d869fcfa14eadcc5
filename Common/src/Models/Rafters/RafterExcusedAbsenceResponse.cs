/*
 * Excused absence response keyed by Id as text, with a required Date and Round. ValidToEndOfSeason
 * is a nullable bool, so readers must handle null separately from false.
 */
using System;

namespace Common.Models.Rafters
{
    public class RafterExcusedAbsenceResponse : ResponseData
    {
        public override string Key { get => Id.ToString(); set { } }
        public long Id { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime Date { get; set; }
        public DateTime? UsedAt { get; set; }
        public bool Used { get; set; }
        public ushort Round { get; set; }
        public DateTime? ValidTo { get; set; }
        public int? MaxCountToIssue { get; set; }
        public string Reason { get; set; }
        public string Attentions { get; set; }
        public bool? ValidToEndOfSeason { get; set; }
        public bool OverdueForNotFullNotConfirmed { get; set; }

    }
}
