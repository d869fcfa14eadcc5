/*
 * Response that bundles cash reports with their customers, employees and export configuration, so
 * one call returns everything needed for the export.
 */
using Common.Models.Configuration;

namespace Common.Models.Reports
{
  public class CashReportToExportToFakirResponse : ResponseData
  {
    /// <summary>
    /// The getter always returns this constant and the empty setter discards any assigned value, so
    /// every instance reports the same key.
    /// </summary>
    public override string? Key { get => "CashReportToExportToFakirResponse"; set { } }

    public IList<CashReportExportToFakir>? Reports { get; set; }
    public IList<CashReportExportToFakirCustomer>? Customers { get; set; }
    public IList<CashReportExportToFakirEmployee>? Employees { get; set; }
    public ExportFakirCashReportConfigurationResponse? Configuration { get; set; }
  }
}
