/*
 * Implicit values are Normal 0, Discount 1 and Zero 2. Normal is the default.
 */
namespace CommonModels;

public enum DiscountType
{
    Normal, Discount, Zero
}
