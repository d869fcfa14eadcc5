/*
 * Serializable request that extends AddRafterRequest with address, tax, bank and payout fields, so
 * a single object carries both the base and the extended rafter data.
 */
using System;

namespace Common.Models.Rafters
{
    [Serializable]
    public class AddRafterExtendedRequest : AddRafterRequest
    {
        public string Zip { get; set; }
        public string Street { get; set; }
        public string City { get; set; }
        public string HouseNumber { get; set; }
        public string LocalNumber { get; set; }
        public string Nip { get; set; }
        public string AccountNumber { get; set; }
        public string BankAccount { get; set; }
        public PayoutTypes? PayoutMethod { get; set; }
        public bool? DontKeepSalesRecords { get; set; }
        public string PESEL { get; set; }
        public bool? DontGenerateInvoices { get; set; }
        public short? YearBegan { get; set; }
        /// <summary>
        /// OffYears is a plain short and defaults to 0 when never set, whereas the nullable fields
        /// above can remain null.
        /// </summary>
        public short OffYears { get; set; }
    }
}
