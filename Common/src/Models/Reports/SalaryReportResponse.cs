/*
 * Salary report totals over a date range with no per-rafter breakdown: trip and passenger counts,
 * add-on counts, master bonus and sum, gross total, deductions, net total, tax and averaged
 * counts.
 */
namespace Common.Models.Reports;

public class SalaryReportResponse : ResponseData
{
    public override string Key { get => "SalaryReportResponse"; set { } }
    public DateTime DateFrom { get; set; }
    public DateTime DateTo { get; set; }

    public int FullCountWyzne { get; set; }
    public int FullCountNizne { get; set; }

    public int SzczawnicaNormal { get; set; }
    public int SzczawnicaDiscount { get; set; }

    public int KroscienkoNormal { get; set; }
    public int KroscienkoDiscount { get; set; }

    /// <summary>
    /// Unlike the per-rafter items, Landing, Transalator, Bicycle and Luggage are ints here rather
    /// than decimal amounts.
    /// </summary>
    public int Landing { get; set; }
    public int Transalator { get; set; }
    public int Bicycle { get; set; }
    public int Luggage { get; set; }

    public decimal MasterBonus { get; set; }
    public decimal MasterSum { get; set; }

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
    /// The averaged values are decimal, so they can hold fractions.
    /// </summary>
    public decimal AverangedCountNizne { get; set; }
    public decimal AverangedCountWyzne { get; set; }
}
