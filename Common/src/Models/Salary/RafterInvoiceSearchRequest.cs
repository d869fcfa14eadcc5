/*
 * Invoice search that adds free text and optional From/To bounds to the base request.
 */
using Common.Models.List;

namespace Common.Models.Salary
{
  [Serializable]
  public class RafterInvoiceSearchRequest : SearchBaseRequest
  {
    public string? SearchText { get; set; }
    public DateTime? From { get; set; }
    public DateTime? To { get; set; }
  }
}
