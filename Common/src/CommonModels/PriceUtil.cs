/*
 * Converts between net and gross at a VAT percentage and computes VAT amounts, rounding to 2
 * places: net 100 at 23 gives gross 123.00 and VAT 23.00.
 */
using System;

namespace CommonModels
{
    public static class PriceUtil
    {
        public static decimal NettoToBrutto(decimal netto, decimal vat)
        {
            return Math.Round(netto * (1 + (vat / 100)), 2);
        }
        public static decimal BruttoToNetto(decimal brutto, decimal vat)
        {
            return Math.Round(brutto / (1 + (vat / 100)), 2);
        }
        public static decimal VatValue(decimal netto, decimal? vat)
        {
            // A null rate makes the product null, so ?? turns the result into 0.
            return Math.Round((netto * vat ?? 0) / 100, 2);
        }
    }
}
