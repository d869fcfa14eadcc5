/*
 * Request naming the payout lists to export and the chosen salary method.
 */
namespace Common.Models.Salary
{
  [Serializable]
  public class ExportPayoutsToFakirRequest
  {
    public IList<int>? PayoutLists { get; set; }
    public ChoosedSalaryMethod ChoosedSalaryMethod { get; set; }
  }
}
