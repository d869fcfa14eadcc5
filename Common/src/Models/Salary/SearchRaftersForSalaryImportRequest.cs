/*
 * Rafter search for importing into a salary list. A null GroupId means no group was given.
 */
namespace Common.Models.Salary
{
  [Serializable]
  public class SearchRaftersForSalaryImportRequest
  {
    public Nullable<int> GroupId { get; set; }
    public int SalaryListId { get; set; }
  }
}
