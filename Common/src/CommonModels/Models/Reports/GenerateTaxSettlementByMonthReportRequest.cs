/*
 * Request for a tax settlement report by month for one year, optionally narrowed to a rafter or a
 * group.
 */
using System;

namespace CommonModels.Models.Reports
{
    [Serializable]
    public class GenerateTaxSettlementByMonthReportRequest
    {
        public int? RafterId { get; set; }
        public int Year { get; set; }
        public int? GroupId { get; set; }
    }
}
