/*
 * Request that overwrites an existing rafter salary entry with new counts, prices, amounts, totals
 * and payout details. Unlike the create request, it has no SalaryListId or RafterId, so it carries
 * no list or rafter reference. All other names match the create request and
 * RafterSalaryResponseData, so values can be copied between them by name.
 */
namespace Common.Models.Salary
{
  [Serializable]
  public class UpdateRafterSalaryRequest
  {
    /// <summary>
    /// Id is a long, matching the entry Id in the response types, while the create request uses int
    /// ids for the list and the rafter.
    /// </summary>
    public long Id { get; set; }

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
    public int LuggageCount { get; set; }
    public decimal LuggagePrice { get; set; }

    public decimal AddMasterAmount { get; set; }
    public decimal SubMasterAmount { get; set; }

    public decimal P51Amount { get; set; }
    public decimal P52Amount { get; set; }
    public decimal P53Amount { get; set; }
    public decimal InsuranceAmount { get; set; }
    public decimal OtherAmount { get; set; }

    /// <summary>
    /// Totals and TaxAmount are sent as given. This type does not recompute them from the count and
    /// price pairs above.
    /// </summary>
    public decimal TotalBrutto { get; set; }
    public decimal TotalNetto { get; set; }
    public PayoutTypes PayoutMethod { get; set; }
    public string? BankAccount { get; set; }
    /// <summary>
    /// IsCalculated is a plain flag from the client, and nothing here ties it to the totals.
    /// </summary>
    public bool IsCalculated { get; set; }

    public decimal TaxAmount { get; set; }

    public int WyzneMasterCount { get; set; }
    public decimal WyzneMasterPrice { get; set; }
    public int NizneMasterCount { get; set; }
    public decimal NizneMasterPrice { get; set; }

    /// <summary>
    /// Here the averaged fields alternate count and amount for each side, while the response
    /// declares both counts first. The declaration order does not affect binding by name.
    /// </summary>
    public int WyzneAveragedCount { get; set; }
    public decimal WyzneAveraged { get; set; }
    public int NizneAveragedCount { get; set; }
    public decimal NizneAveraged { get; set; }
  }
}
