/*
 * Extends RafterResponse with the same address, tax, bank and payout fields as the extended add
 * and update requests, field for field. OffYears defaults to 0 if never set.
 */
using Newtonsoft.Json.Converters;

namespace Common.Models.Rafters
{
    public class RafterExtendedResponse : RafterResponse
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
        public short OffYears { get; set; }
    }
}
