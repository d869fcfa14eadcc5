/*
 * Customer report with a header of customer name, code and NIP, totals and date range, plus one
 * item per product with a count and an amount.
 */
namespace Common.Models.Reports;

public class CustomerReportResponse : ResponseData
{
    /// <summary>
    /// The customer code is prefixed, so code "K01" gives "CU_RAP-K01" and a null code gives
    /// "CU_RAP-". Writes are ignored.
    /// </summary>
    public override string Key { get => $"CU_RAP-{CustomerCode}"; set { } }

    public string CustomerName { get; set; }
    public string CustomerCode { get; set; }
    public string CustomerNip { get; set; }

    public decimal TotalDiscount { get; set; }
    public decimal TotalAmount { get; set; }

    public DateTime DateFrom { get; set; }
    public DateTime DateTo { get; set; }

    public IList<CustomerProductReportItem> Products { get; set; }
}

public class CustomerProductReportItem
{
    public string Code { get; set; }
    public string Name { get; set; }
    public long Count { get; set; }

    public decimal Amount { get; set; }

}
