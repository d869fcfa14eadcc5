/*
 * Request to import the listed rafters into salary list Id, with AvarangedFrom and AvarangedTo
 * bounds.
 */
namespace Common.Models.Salary
{
  [Serializable]
  public class ImportRafterToSalaryListRequest
  {
    public IList<int>? Rafters { get; set; }
    public int Id { get; set; }
    public decimal AvarangedFrom { get; set; }
    public decimal AvarangedTo { get; set; }
  }
}
