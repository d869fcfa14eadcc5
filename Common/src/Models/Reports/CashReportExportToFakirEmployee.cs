/*
 * Employee record for a cash report export: id, last and first name, and PESEL number.
 */
namespace Common.Models.Reports
{
    public class CashReportExportToFakirEmployee
    {
        public int Id { get; set; }
        public string Lastname { get; set; }
        public string Firstname { get; set; }
        public string Pesel { get; set; }
    }

}
