/*
 * Extra product option with optional normal and discount product ids and their optional default
 * counts.
 */
namespace Common.Product;

public class ProductButtonAdditional
{
    public int Id { get; set; }
    public string Name { get; set; }
    public int? ProductNormalId { get; set; }
    public int? ProductDiscountId { get; set; }
    public int? NormalCountDefault { get; set; }
    public int? DiscountCountDefault { get; set; }
}
