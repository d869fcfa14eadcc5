/*
 * Customer record shaped for a cash report export: optional id, short and full name, NIP, REGON,
 * code, postal code, city and address.
 */
using System.Runtime.CompilerServices;

namespace Common.Models.Reports
{
    public class CashReportExportToFakirCustomer
    {
        public long? Id { get; set; }
        public string? ShortName { get; set; }
        public string? FullName { get; set; }
        public string? Nip { get; set; }
        public string? Regon { get; set; }
        /// <summary>
        /// IsVat is the only non-nullable member, so it is false when left unset.
        /// </summary>
        public bool IsVat { get; set; }
        public string? Code { get; set; }
        public string? Zip { get; set; }
        public string? City { get; set; }
        public string? Address { get; set; }
    }
}
