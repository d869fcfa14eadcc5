/*
 * Request for adding one rafter's salary entry to a salary list. It holds per-category counts with
 * their unit prices, fixed amounts, deductions, totals and payout details. Every member is a plain
 * settable property, and nothing here is computed or validated. Apart from SalaryListId and
 * RafterId, the property names match UpdateRafterSalaryRequest, so values can be copied between
 * the two by name.
 */
namespace Common.Models.Salary
{
  /// <summary>
  /// The Serializable attribute marks the type for serializers that require it. It adds no
  /// behaviour of its own.
  /// </summary>
  [Serializable]
  public class CreateRafterSalaryRequest
  {
    /// <summary>
    /// Identifies the salary list that the new entry joins. If the caller leaves it unset, it stays
    /// at the int default of zero.
    /// </summary>
    public int SalaryListId { get; set; }
    /// <summary>
    /// Each Count/Price pair keeps a whole-number count beside a decimal amount. This type never
    /// multiplies them.
    /// </summary>
    public int WyzneFullCount { get; set; }
    public decimal WyzneFullPrice { get; set; }
    public int DiscountCount { get; set; }
    public decimal DiscountPrice { get; set; }
    public int WyzneSzczawnicaNormCount { get; set; }
    public decimal WyzneSzczawnicaNormPrice { get; set; }
    public int WyzneSzczawnicaDiscCount { get; set; }
    public decimal WyzneSzczawnicaDiscPrice { get; set; }
    public int WyzneKroscienkoNormCount { get; set; }
    public decimal WyzneKroscienkoNormPrice { get; set; }
    public int WyzneKroscienkoDiscCount { get; set; }
    public decimal WyzneKroscienkoDiscPrice { get; set; }
    public int NizneFullCount { get; set; }
    public decimal NizneFullPrice { get; set; }
    public int NizneSzczawnicaNormCount { get; set; }
    public decimal NizneSzczawnicaNormPrice { get; set; }
    public int NizneSzczawnicaDiscCount { get; set; }
    public decimal NizneSzczawnicaDiscPrice { get; set; }
    public int NizneKroscienkoNormCount { get; set; }
    public decimal NizneKroscienkoNormPrice { get; set; }
    public int NizneKroscienkoDiscCount { get; set; }
    public decimal NizneKroscienkoDiscPrice { get; set; }
    public int LandingCount { get; set; }
    public decimal LandingPrice { get; set; }
    public int TranslatorCount { get; set; }
    public decimal TranslatorPrice { get; set; }
    public int BicycleCount { get; set; }
    public decimal BicyclePrice { get; set; }
    public decimal LuggagePrice { get; set; }
    public int LuggageCount { get; set; }
    public decimal AddMasterAmount { get; set; }
    public decimal SubMasterAmount { get; set; }
    public decimal P51Amount { get; set; }
    public decimal P52Amount { get; set; }
    public decimal P53Amount { get; set; }
    public decimal InsuranceAmount { get; set; }
    public decimal OtherAmount { get; set; }
    public decimal TaxAmount { get; set; }
    /// <summary>
    /// Both totals and TaxAmount are independent fields. If a client sends them inconsistent with
    /// the counts above, this type does not catch it.
    /// </summary>
    public decimal TotalBrutto { get; set; }
    public decimal TotalNetto { get; set; }
    public int RafterId { get; set; }
    public PayoutTypes PayoutMethod { get; set; }
    public string? BankAccount { get; set; }
    public bool IsCalculated { get; set; }
    public int WyzneMasterCount { get; set; }
    public decimal WyzneMasterPrice { get; set; }
    public int NizneMasterCount { get; set; }
    public decimal NizneMasterPrice { get; set; }
    public int WyzneAveragedCount { get; set; }
    public int NizneAveragedCount { get; set; }
    public decimal WyzneAveraged { get; set; }
    public decimal NizneAveraged { get; set; }
  }
}
