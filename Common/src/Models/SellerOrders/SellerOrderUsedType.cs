/*
 * All is explicitly 0, so Used is 1 and NotUsed is 2. Each member has Description text.
 */
using System.ComponentModel;
using Common.Helpers;

namespace Common.Models.SellerOrders;

[TypeConverter(typeof(EnumDescriptionTypeConverter))]
public enum SellerOrderUsedType
{
    [Description("Wszystkie")]
    All=0, 
    [Description("Użyte")]
    Used, 
    [Description("Nieużyte")]
    NotUsed
}
