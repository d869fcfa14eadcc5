/*
 * Wraps a list of rafter invoices under one fixed key.
 */
namespace Common.Models.Salary
{
  public class RafterInvoicesResponse : ResponseData
  {
    public override string? Key { get => "InvoicesResponse"; set{} }
    public IList<RafterInvoiceResponse>? Invoices { get; set; }
  }
}
