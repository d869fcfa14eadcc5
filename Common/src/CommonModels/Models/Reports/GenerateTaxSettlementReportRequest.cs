/*
 * Request for a tax settlement report over a date range, optionally narrowed to a rafter or a
 * group.
 */
using System;

namespace CommonModels.Models.Reports
{
    public class GenerateTaxSettlementReportRequest
    {
        public int? RafterId { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public int? GroupId { get; set; }
    }
}
