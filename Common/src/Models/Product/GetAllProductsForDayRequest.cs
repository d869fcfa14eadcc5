/*
 * Asks for all products for one given date.
 */
namespace Common.Models.Product;

[Serializable]
public class GetAllProductsForDayRequest
{
    public DateTime Date { get; set; }
}
