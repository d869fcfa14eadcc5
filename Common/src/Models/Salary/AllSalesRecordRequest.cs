/*
 * Request for searching sales records by free text and a From–To date range, on top of the shared
 * search fields.
 */
using Common.Models.List;
using System;

namespace Common.Models.Salary
{
    [Serializable]
    public class AllSalesRecordRequest : SearchBaseRequest
    {
        public string SearchText { get; set; }
        public DateTime From { get; set; }
        public DateTime To { get; set; }
    }
}
