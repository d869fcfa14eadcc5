/*
 * Catalog payload bundling products, directions and product buttons under one fixed key.
 */
using System;
using System.Collections.Generic;
using Common.Models;

namespace Common.Product;

public class ProductCatalog : ResponseData, IComparable<ProductCatalog>
{
    public override string Key
    {
        get => nameof(ProductCatalog);
        set { }
    }

    public ICollection<Product> Products { get; set; }
    public ICollection<Direction> Directions { get; set; }
    public ICollection<ProductButton> ProductButtons { get; set; }

    /// <summary>
    /// Typed comparison by ordinal key; since the key is fixed, two catalogs of this class compare
    /// equal.
    /// </summary>
    public int CompareTo(ProductCatalog other)
    {
        return string.Compare(Key, other.Key, StringComparison.Ordinal);
    }
}
