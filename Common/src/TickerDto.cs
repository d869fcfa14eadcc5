/*
 * Pairs a name with a decimal price.
 */
namespace Common
{
    public class TickerDto
    {
        public string Name { get; set; }
        public decimal Price { get; set; }
    }
    
}
