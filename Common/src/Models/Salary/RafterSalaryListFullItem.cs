/*
 * Detailed row for one rafter's entry in a salary list. It combines the summary fields of
 * RafterSalaryListItem with every per-category count and price, master amounts, deductions, tax
 * and averaged values. It inherits only from ResponseData, not from the shorter row, so fields
 * shared with that type are declared twice and must be kept in step by hand.
 */
namespace Common.Models.Salary
{
  public class RafterSalaryListFullItem : ResponseData
  {
    /// <summary>
    /// Key is the long Id as text, so keys are unique only as far as Ids are.
    /// </summary>
    public override string? Key { get => Id.ToString(); set { } }

    public long Id { get; set; }
    public string? RafterNumber { get; set; }
    public string? LastName { get; set; }
    public string? FirstName { get; set; }
    public decimal BruttoAmount { get; set; }
    public decimal NettoAmount { get; set; }
    public PayoutTypes PayoutMethod { get; set; }
    public string? BankAccount { get; set; }
    public bool IsCalculated { get; set; }
    public bool HasInvoice { get; set; }
    public int RafterId { get; set; }
    /// <summary>
    /// PayoutDate and Order appear on this row but not on RafterSalaryListItem.
    /// </summary>
    public DateTime PayoutDate { get; set; }
    public int Order { get; set; }

    /// <summary>
    /// These names use Normal/Discount where the request types use Norm/Disc. Mapping to or from
    /// those types therefore has to pair properties explicitly rather than by name.
    /// </summary>
    public int WyzneFullCount { get; set; }
    public decimal WyzneFullPrice { get; set; }

    public int WyzneDiscountCount { get; set; }
    public decimal WyzneDiscountPrice { get; set; }

    public int WyzneSzczawnicaNormalCount { get; set; }
    public decimal WyzneSzczawnicaNormalPrice { get; set; }
    public int WyzneSzczawnicaDiscountCount { get; set; }
    public decimal WyzneSzczawnicaDiscountPrice { get; set; }

    public int WyzneKroscienkoNormalCount { get; set; }
    public decimal WyzneKroscienkoNormalPrice { get; set; }
    public int WyzneKroscienkoDiscountCount { get; set; }
    public decimal WyzneKroscienkoDiscountPrice { get; set; }

    public int NizneFullCount { get; set; }
    public decimal NizneFullPrice { get; set; }

    public int NizneSzczawnicaNormalCount { get; set; }
    public decimal NizneSzczawnicaNormalPrice { get; set; }
    public int NizneSzczawnicaDiscountCount { get; set; }
    public decimal NizneSzczawnicaDiscountPrice { get; set; }

    public int NizneKroscienkoNormalCount { get; set; }
    public decimal NizneKroscienkoNormalPrice { get; set; }
    public int NizneKroscienkoDiscountCount { get; set; }
    public decimal NizneKroscienkoDiscountPrice { get; set; }

    /// <summary>
    /// MasterBonus and MasterCheckoff have no matching names in the request types, so any mapping
    /// must name them explicitly.
    /// </summary>
    public decimal MasterBonus { get; set; }
    public decimal MasterCheckoff { get; set; }

    public decimal LandingPrice { get; set; }
    public int LandingCount { get; set; }

    /// <summary>
    /// This type spells the name Transalator, while the request types spell it Translator, so a
    /// name-based mapper would not pair them without explicit setup.
    /// </summary>
    public int TransalatorCount { get; set; }
    public decimal TransalatorPrice { get; set; }

    public int BicycleCount { get; set; }
    public decimal BicyclePrice { get; set; }
    public int LuggageCount { get; set; }
    public decimal LuggagePrice { get; set; }

    public decimal P51 { get; set; }
    public decimal P52 { get; set; }
    public decimal P53 { get; set; }
    public decimal GroupInsurance { get; set; }
    public decimal OtherCheckoff { get; set; }

    public decimal TaxAmount { get; set; }

    public int WyzneMasterCount { get; set; }
    public int NizneMasterCount { get; set; }
    public decimal WyzneMasterPrice { get; set; }
    public decimal NizneMasterPrice { get; set; }

    public int WyzneAveragedCount { get; set; }
    public int NizneAveragedCount { get; set; }
    public decimal WyzneAveraged { get; set; }
    public decimal NizneAveraged { get; set; }
  }
}
