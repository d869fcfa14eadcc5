/*
 * Carries a list of products in one response. Its Key is fixed text and cannot be changed.
 */
namespace Common.Models.Product;

public class ProductListResponse : ResponseData
{
    public override string Key
    {
        get
        {
            return "ProductListResponse";
        }

        set
        {

        }
    }
    public IList<ProductResposne> Products { get; set; }
}
