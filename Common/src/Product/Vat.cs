/*
 * Tax entry; Free and Value are nullable, and a null Free counts as taxable in Product's price
 * math.
 */
namespace Common.Product;

public class Vat
{
    public int Id { get; set; }
    public string Code { get; set; }
    public bool? Free { get; set; }
    public decimal? Value { get; set; }

    public string VatCode { get; set; }
}
