/*
 * NIP is 0 and therefore the default; None is 1 and Other is 2.
 */
using System.ComponentModel;
using Common.Helpers;

namespace Common.Models;

[TypeConverter(typeof(EnumDescriptionTypeConverter))]
public enum TaxIdTypes
{
    [Description("Nip")]
    NIP,
    [Description("Brak")]
    None,
    [Description("Inny")]
    Other
}
