/*
 * Response model holding the absences recorded for a rafter. Each entry carries its date, its
 * round and whether it may be marked overdue.
 */
using System;
using System.Collections.Generic;

namespace Common.Models.Rafters
{
    public class AbsencesForRafterResponse : ResponseData
    {
        public override string Key { get => "AbsencesForRafterResponse"; set { } }
        public IList<AbsencesForRafter> Absences { get; set; }

    }

    public class AbsencesForRafter
    {
        public long Id { get; set; }
        public DateTime Date { get; set; }
        public ushort Round { get; set; }
        public bool CanOverdue { get; set; }
    }
}
