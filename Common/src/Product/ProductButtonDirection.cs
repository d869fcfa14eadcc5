/*
 * Per direction code, optional ids of the normal, discount and zero products.
 */
namespace Common.Product;

public class ProductButtonDirection
{
    public string DirectionCode { get; set; }
    public int? ProductNormalId { get; set; }
    public int? ProductDiscountId { get; set; }
    public int? ProductZeroId { get; set; }
}
