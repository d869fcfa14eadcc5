/*
 * Request to add absences, given as a list of ids, for one rafter, with an optional validity date,
 * reason and remarks.
 */
namespace Common.Models.Rafters;


[Serializable]
public class AddAbsencesForRafterByDateRangeRequest
{
        public int RafterId { get; set; }

        public DateTime? ValidDate { get; set; }
        public string? Reason { get; set; }
        public string? Attentions { get; set; }

        public IList<long> Absences { get; set; }
}
