/*
 * Wraps a product catalog; without one the response reports failure.
 */
using Common.Product;

namespace Common.Models;

public class ProductCatalogResponse : Response
{
    public ProductCatalogResponse()
    {
        IsSuccess = false;
    }

    public ProductCatalogResponse(ProductCatalog resp)
    {
        Data = resp;
        IsSuccess = true;
    }
}
