/*
 * Response for one excuse, keyed by its Id as text. It returns the span, creation date, optional
 * limits and AbsenceTypeId in the same shape that the add and update excuse requests send.
 */
using System;

namespace Common.Models.Rafters
{
    public class RafterExcuseResponse : ResponseData
    {
        public override string Key { get => Id.ToString(); set { } }
        public long Id { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public DateTime? ValidTo { get; set; }
        public int? MaxCountToIssue { get; set; }
        public string Reason { get; set; }
        public string Attentions { get; set; }
        public int? AbsenceTypeId { get; set; }
    }
}
