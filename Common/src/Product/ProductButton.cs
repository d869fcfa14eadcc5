/*
 * Named, positioned button linking per-direction product choices and additional products with
 * default counts.
 */
using System.Collections.Generic;

namespace Common.Product;

public class ProductButton
{
    public int Id { get; set; }
    public string Name { get; set; }
    public short Position { get; set; }
    public ICollection<ProductButtonDirection> ProductButtonDirections { get; set; }
    public ICollection<ProductButtonAdditional> ProductButtonAdditionals { get; set; }
}
