/*
 * One booking line of a cash report export. It pairs the Dt account, amount and currency with the
 * Ct ones and adds a description.
 */
namespace Common.Models.Reports
{
    public class CashReportItemExportToFakir
    {
        public string? CtAccount { get; set; }
        public decimal DtAmount { get; set; }
        public decimal CtAmount { get; set; }
        public string? DtAccount { get; set; }
        public string? DtCurrency { get; set; }
        public string? CtCurrency { get; set; }
        public string? Desc { get; set; }
    }
}
