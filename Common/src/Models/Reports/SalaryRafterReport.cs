/*
 * Salary report for one rafter: number, name and date range, with items by list number and payout
 * method. Each item holds trip counts per Wyzne and Nizne, and passenger counts per place and
 * tariff. It also has Landing, Transalator, Bicycle and Luggage amounts, master bonus, gross
 * total, deductions, net total and tax.
 */
namespace Common.Models.Reports;

public class SalaryRafterReportResponse : ResponseData
{
    public override string Key { get => "RafterSalaryReport"; set { } }

    public string RafterNumber { get; set; }
    public string FirstName { get; set; }
    public string LastName { get; set; }

    public DateTime DateFrom { get; set; }
    public DateTime DateTo { get; set; }

    public IList<SalaryRafterReporItemReport> Items { get; set; }
}

public class SalaryRafterReporItemReport
{
    public string ListNumber { get; set; }
    public PayoutTypes PayoutMethod { get; set; }
    /// <summary>
    /// Counts are ints, while every money value, including Landing and Bicycle, is decimal.
    /// </summary>
    public int FullCountWyzne { get; set; }
    public int FullCountNizne { get; set; }
    public int SzczawnicaNormal { get; set; }
    public int SzczawnicaDiscount { get; set; }
    public int KroscienkoNormal { get; set; }
    public int KroscienkoDiscount { get; set; }
    public decimal Landing { get; set; }
    public decimal Transalator { get; set; }
    public decimal Bicycle { get; set; }
    public decimal Luggage { get; set; }
    public decimal MasterBonus { get; set; }
    public decimal TotalBrutto { get; set; }
    public decimal MasterCheckOff { get; set; }
    public decimal P51 { get; set; }
    public decimal P52 { get; set; }
    public decimal P53 { get; set; }
    public decimal Insurance { get; set; }
    public decimal OtherCheckOff { get; set; }
    public decimal TotalNetto { get; set; }
    public decimal TaxAmount { get; set; }

    /// <summary>
    /// Each count is paired with a decimal amount. WyzneMasterCount goes with WyzneMasterPrice, and
    /// the Nizne and Avaranged pairs follow the same pattern.
    /// </summary>
    public int WyzneMasterCount { get; set; }
    public decimal WyzneMasterPrice { get; set; }

    public int NizneMasterCount { get; set; }
    public decimal NizneMasterPrice { get; set; }

    public int WyzneAvarangedCount { get; set; }
    public decimal WyzneAvaranged { get; set; }

    public int NizneAvarangedCount { get; set; }
    public decimal NizneAvaranged { get; set; }
}
