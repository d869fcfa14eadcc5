/*
 * Product record whose computed properties resolve the current price and tax either from its own
 * netto price and Vat or, when SeasonPricelist is set, from the one season price list covering
 * today. Every Current property repeats the same date filter on each read, so none caches a
 * result. If no season list or several cover today, or the season list is null or empty, the
 * prices and VAT amount read as zero and the tax fields as null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommonModels;

namespace Common.Product;

public class Product
{
    public int Id { get; set; }
    public string Code { get; set; }
    public string Name { get; set; }
    public bool IsRaftingProduct { get; set; }
    public bool IsPontonProduct { get; set; }

    public bool Fiscalize { get; set; }

    public int Order { get; set; }
    public bool SeasonPricelist { get; set; }

    public decimal? PriceNetto { get; set; }

    public DateTime CreatedAt { get; set; }
    public DateTime UpdatedAt { get; set; }

    public bool IsGrouped { get; set; }
    public int CountNormal { get; set; }
    public int CountDiscount { get; set; }
    public int CountZero { get; set; }

    public RaftingDirection Direction { get; set; }
    public Vat Vat { get; set; }
    public string Color { get; set; }

    public DiscountType DiscountType { get; set; }

    public List<SeasonPriceList> SeasonPriceLists { get; set; }

    public string Pkwiu { get; set; }

    public bool? ReportAsRaftingProduct { get; set; }

    public bool? IsOnlinePkl { get; set; }

    public bool? IsOnlineBerg { get; set; }
    public RaftPlaceType? PlaceType { get; set; }

    /// <summary>
    /// Gross price is netto plus its VAT, e.g. netto 100 at 23 percent gives 100 + 100 * 23 / 100 =
    /// 123.
    /// </summary>
    public decimal CurrentPriceBrutto
    {
        get
        {
            if (!SeasonPricelist)
            {
                // A missing netto price counts as zero.
                decimal priceWithVat = PriceNetto ?? 0;

                // Tax is added unless Free is true or the rate is missing; a null Free counts as
                // taxable.
                if (Vat is { Free: not true, Value: not null })
                {
                    priceWithVat += (priceWithVat * Vat.Value.Value) / 100;
                }

                return priceWithVat;
            }

            // A null or empty season list falls through to zero.
            if (SeasonPriceLists is { Count: > 0 })
            {
                // Both bounds are inclusive against today's date at midnight, so a From carrying a
                // later time of today excludes today.
                List<SeasonPriceList> list =
                    (from y in SeasonPriceLists where y.From <= DateTime.Now.Date && y.To >= DateTime.Now.Date select y).
                    ToList();
                // Overlapping periods count like none: two matches return zero, not either price.
                if (list.Count != 1)
                {
                    return decimal.Zero;
                }

                var priceNetto = list[0].PriceNetto;
                // Same tax rule, using the season's own Vat; a null Vat adds nothing.
                if (list[0].Vat is { Free: not true, Value: not null })
                {
                    priceNetto += (priceNetto * list[0].Vat.Value.Value) / 100;
                }

                return priceNetto;
            }

            return decimal.Zero;
        }
    }

    /// <summary>
    /// VAT amount alone, e.g. netto 100 at 23 percent gives 23; exempt or rate-less products give
    /// 0.
    /// </summary>
    public decimal CurrentVatValue
    {
        get
        {
            if (!SeasonPricelist)
            {
                decimal vatValue = 0;
                if (Vat is { Free: not true, Value: not null })
                {
                    // Here too a missing netto price counts as zero.
                    vatValue = ((PriceNetto ?? 0) * Vat.Value.Value) / 100;
                }

                return vatValue;
            }

            if (SeasonPriceLists is { Count: > 0 })
            {
                List<SeasonPriceList> list =
                    (from y in SeasonPriceLists where y.From <= DateTime.Now.Date && y.To >= DateTime.Now.Date select y).
                    ToList();
                if (list.Count != 1)
                {
                    return decimal.Zero;
                }

                decimal vatValue = 0;
                if (list[0].Vat is { Free: not true, Value: not null })
                {
                    vatValue = (list[0].PriceNetto * list[0].Vat.Value.Value) / 100;
                }

                return vatValue;
            }

            return decimal.Zero;
        }
    }

    /// <summary>
    /// Exemption flag: null when no Vat is set or no single season applies.
    /// </summary>
    public bool? CurrentVatFree
    {
        get
        {
            if (!SeasonPricelist)
            {
                return Vat?.Free;
            }

            if (SeasonPriceLists is { Count: > 0 })
            {
                List<SeasonPriceList> list =
                    (from y in SeasonPriceLists where y.From <= DateTime.Now.Date && y.To >= DateTime.Now.Date select y).
                    ToList();
                if (list.Count != 1)
                {
                    return null;
                }

                bool? vatFree = null;
                if (list[0].Vat is not null)
                {
                    // Free is returned even when the rate is missing.
                    vatFree = list[0].Vat.Free;
                }

                return vatFree;
            }

            return null;
        }
    }

    /// <summary>
    /// VAT code from the same source; null when no Vat is set or no single season applies.
    /// </summary>
    public string CurrentVatCode
    {
        get
        {
            if (!SeasonPricelist)
            {
                return Vat?.VatCode;
            }

            if (SeasonPriceLists is { Count: > 0 })
            {
                List<SeasonPriceList> list =
                    (from y in SeasonPriceLists where y.From <= DateTime.Now.Date && y.To >= DateTime.Now.Date select y).
                    ToList();
                if (list.Count != 1)
                {
                    return null;
                }

                string vatCode = null;
                if (list[0].Vat is not null)
                {
                    vatCode = list[0].Vat.VatCode;
                }

                return vatCode;
            }

            return null;
        }
    }

    /// <summary>
    /// The plain branch returns Vat.Value even when Free is true, while the seasonal branch returns
    /// null for an exempt or rate-less Vat.
    /// </summary>
    public decimal? CurrentVatPercent
    {
        get
        {
            if (!SeasonPricelist)
            {
                return Vat?.Value;
            }

            if (SeasonPriceLists is { Count: > 0 })
            {
                List<SeasonPriceList> list =
                    (from y in SeasonPriceLists where y.From <= DateTime.Now.Date && y.To >= DateTime.Now.Date select y).
                    ToList();
                if (list.Count != 1)
                {
                    return null;
                }

                decimal? vatPercent = null;
                if (list[0].Vat is { Free: not true, Value: not null })
                {
                    vatPercent = list[0].Vat.Value;
                }

                return vatPercent;
            }

            return null;
        }
    }

    /// <summary>
    /// Netto price; a missing plain price or no single matching season gives zero.
    /// </summary>
    public decimal CurrentPriceNetto
    {
        get
        {
            if (!SeasonPricelist)
            {
                return PriceNetto ?? 0;
            }

            if (SeasonPriceLists is { Count: > 0 })
            {
                List<SeasonPriceList> list =
                    (from y in SeasonPriceLists where y.From <= DateTime.Now.Date && y.To >= DateTime.Now.Date select y).
                    ToList();
                if (list.Count != 1)
                {
                    return decimal.Zero;
                }

                // No tax is applied here, whatever the season's Vat.
                return list[0].PriceNetto;
            }

            return decimal.Zero;
        }
    }
}
