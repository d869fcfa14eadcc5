/*
 * Request to import listed rafters into salary lists over a date range.
 */
using System;
using System.Collections.Generic;

namespace CommonModels.Models.Salary
{
    [Serializable]
    public class ImportRafterToSalaryListFromNizneRequest
    {
        public ImportRafterToSalaryListFromNizneRequest()
        {
            
        }

        /// <summary>
        /// Property initializers run before this body, so the passed list and dates replace the
        /// empty list and DateTime.Now. A null list is stored as null.
        /// </summary>
        public ImportRafterToSalaryListFromNizneRequest(IList<RafterToImportFromNizne>  rafterNumbers,DateTime from, DateTime to)
        {
            RafterNumbers = rafterNumbers;
            DateTo = to;
            DateFrom = from;
        }

        public IList<RafterToImportFromNizne> RafterNumbers { get; set; } = new List<RafterToImportFromNizne>();
        /// <summary>
        /// Both dates default to the local time at construction, so an unset range is a zero-length
        /// range at that moment.
        /// </summary>
        public DateTime DateFrom { get; set; } = DateTime.Now;
        public DateTime DateTo { get; set; } = DateTime.Now;
    }

    public class RafterToImportFromNizne
    {
        public int Id { get; set; }
        public short? Experience { get; set; }
        public string Number { get; set; }
        public decimal AveragedFrom { get; set; }
        public decimal AveragedTo { get; set; }
    }
}
