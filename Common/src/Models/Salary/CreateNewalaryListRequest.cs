/*
 * Holds the description, payout date and covered date range needed to create a new salary list.
 */
using System;

namespace Common.Models.Salary
{
    [Serializable]
    public class CreateNewalaryListRequest
    {
        public string Desc { get; set; }

        public DateTime PayoutDate { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
    }
}
