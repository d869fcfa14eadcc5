/*
 * Response with a rafter's income figures over a date range: decimal amounts, the rafter's base
 * data, company data and a byte[] template.
 */
using Common.Models.Invoice;
using System;

namespace Common.Models.Rafters
{
    public class IncomeStatementResponse : ResponseData
    {
        /// <summary>
        /// nameof yields the literal "IncomeStatementResponse", so renaming the class also changes
        /// the Key, and assignments to Key are ignored.
        /// </summary>
        public override string Key { get => nameof(IncomeStatementResponse); set { } }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public decimal RaftIncome { get; set; }
        public decimal Recoupment { get; set; }
        public decimal AdditionalIncome { get; set; }
        public decimal P51Amount { get; set; }
        public decimal P52Amount { get; set; }
        public decimal P53Amount { get; set; }
        public BaseRafterDataResponse Rafter { get; set; }
        public byte[] IncomeTemplate { get; set; }
        public string Person { get; set; }
        public CompanyData CompanyData { get; set; }
    }
}
