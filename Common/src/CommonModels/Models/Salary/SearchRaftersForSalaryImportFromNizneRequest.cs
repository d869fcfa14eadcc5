/*
 * Search request for a date range and a set of rafter numbers. The list starts empty rather than
 * null.
 */
using System;
using System.Collections.Generic;

namespace CommonModels.Models.Salary
{
    [Serializable]
    public class SearchRaftersForSalaryImportFromNizneRequest
    {
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public IList<string> RafterNumbers { get; set; } = new List<string>();
    }
}
