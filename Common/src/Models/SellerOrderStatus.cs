/*
 * Implicit values run from NEW 0 to CONFIRMED 3. Each member carries Description text, and the
 * enum attaches EnumDescriptionTypeConverter.
 */
using System.ComponentModel;
using Common.Helpers;

namespace Common.Models;

[TypeConverter(typeof(EnumDescriptionTypeConverter))]
public enum SellerOrderStatus
{
    [Description("Nowe")]
    NEW,
    [Description("Opłacone")]
    PAYED,
    [Description("Aulowane")]
    CANCELED,
    [Description("Potwierdzone")]
    CONFIRMED
}
