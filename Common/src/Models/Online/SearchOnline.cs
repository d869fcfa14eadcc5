/*
 * Search filter for online entries. It adds an optional date range, a number and a show-only-my
 * flag to the inherited paging fields.
 */
namespace Common.Models.Online
{
    [Serializable]
    public class SearchOnline: List.SearchBaseRequest
    {
        public DateTime? From { get; set; }
        public DateTime? To { get; set; }
        public string Number { get; set; }
        public bool? ShowOnlyMy { get; set; }
    }
}
