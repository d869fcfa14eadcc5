/*
 * Salary list search that adds optional From/To bounds to the base request.
 */
using Common.Models.List;

namespace Common.Models.Salary
{
  [Serializable]
  public class SalarySearchRequest : SearchBaseRequest
  {
    public DateTime? From { get; set; }
    public DateTime? To { get; set; }
  }
}
