/*
 * Product row with code, name, VAT percentage and id, net price, and flags for raft, season price
 * list and online product types.
 */
namespace Common.Models.Product;

public class ProductResposne
{
    public int Id { get; set; }
    public string Code { get; set; }
    public string Name { get; set; }
    /// <summary>
    /// VatPercent may be null, while VatId is not nullable.
    /// </summary>
    public decimal? VatPercent { get; set; }
    public int VatId { get; set; }
    public decimal PriceNetto { get; set; }
    public bool IsRaft { get; set; }
    public bool SeasonPricelist { get; set; }
    public bool? ReportAsRaftingProduct { get; set; }
    public bool? IsOnlinePkl { get; set; }
    public bool? IsOnlineBerg { get; set; }
}
