/*
 * Response listing rafters, each with a number, first and last name, and group name.
 */
namespace Common.Models.Salary
{
  public class RafterListToSalaryListResponseData : ResponseData
  {
    /// <summary>
    /// The key string differs from the class name. The setter discards assignments, so the key
    /// never changes.
    /// </summary>
    public override string? Key { get => "RafterListToPayoutListResponseData"; set{} }
    public IList<RafterListToSalary>? Rafters { get; set; }
  }

  public class RafterListToSalary
  {
    public int Id { get; set; }
    public string? Number { get; set; }
    public string? LastName { get; set; }
    public string? FirstName { get; set; }
    public string? GroupName { get; set; }
  }
}
