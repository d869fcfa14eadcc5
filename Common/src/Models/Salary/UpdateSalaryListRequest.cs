/*
 * Request that changes a salary list's description, payout date and FromDate/ToDate range,
 * selecting the list by Id.
 */
namespace Common.Models.Salary
{
  [Serializable]
  public class UpdateSalaryListRequest
  {
    public int Id { get; set; }
    public string? Desc { get; set; }
    public DateTime PayoutDate { get; set; }
    public DateTime FromDate { get; set; }
    public DateTime ToDate { get; set; }
  }
}
