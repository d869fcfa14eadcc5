/*
 * Response model listing absence reasons. Each reason has an id, a description and optional day
 * and issue counts.
 */
using System.Collections.Generic;

namespace Common.Models.Rafters
{
    public class AbsenceReasonListResponse : ResponseData
    {
        /// <summary>
        /// Key is a fixed string, and the empty setter discards any value assigned to it.
        /// </summary>
        public override string Key { get => "AbsenseReasons"; set { } }

        public IList<AbsenceReason> Items { get; set; }
    }

    public class AbsenceReason
    {
        public int Id { get; set; }
        public string Desc { get; set; }
        public int? CountDays { get; set; }
        public int? MaxCountToIssue { get; set; }
    }
}
