/*
 * Sales record request for the selected Ids over a From/To range. Both dates are non-nullable, so
 * unset values default to DateTime.MinValue.
 */
using Common.Models.List;

namespace Common.Models.Salary
{
  [Serializable]
  public class SalesRecordRequest : SearchBaseRequest
  {
    public IList<int>? Ids { get; set; }
    public DateTime From { get; set; }
    public DateTime To { get; set; }
  }
}
