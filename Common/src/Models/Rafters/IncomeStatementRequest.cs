/*
 * Serializable request naming a rafter and a DateFrom to DateTo period.
 */
namespace Common.Models.Rafters
{
    [System.Serializable]
    public class IncomeStatementRequest
    {
        public int  RafterId { get; set; }
        public System.DateTime DateFrom { get; set; }
        public System.DateTime DateTo { get; set; }
    }
}
