/*
 * Sales record search that adds free text and non-nullable From/To bounds to the base request.
 */
using Common.Models.List;

namespace Common.Models.Salary
{
  [Serializable]
  public class SalesRecordSearchRequest : SearchBaseRequest
  {
    public string? SearchText { get; set; }
    public DateTime From { get; set; }
    public DateTime To { get; set; }
  }
}
