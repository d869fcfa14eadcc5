/*
 * Netto price and Vat valid from From to To, both dates inclusive.
 */
using System;

namespace Common.Product;

public class SeasonPriceList
{
    public DateTime From { get; set; }
    public DateTime To { get; set; }

    public string Name { get; set; }
    public decimal PriceNetto { get; set; }
    public Vat Vat { get; set; }
}
