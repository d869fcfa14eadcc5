/*
 * Turns enum values into display text for the type-descriptor system. ConvertTo finds the enum
 * field named by the value and returns the text of its first DescriptionAttribute when that text
 * is not empty; otherwise it returns the member name. Every other conversion goes to
 * EnumConverter.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace Common.Helpers
{
    /// <summary>
    /// Converts an enum member to the text of its [Description], or to its name when it has none.
    /// </summary>
    public class EnumDescriptionTypeConverter : EnumConverter
    {
        public EnumDescriptionTypeConverter(Type type) : base(type)
        {
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value != null)
            {
                // A combined flags value or an undefined number has no field of that name, so
                // GetField gives null and the base converter handles the value.
                var field = value.GetType().GetField(value.ToString());
                if (field != null)
                {
                    var attributes = (DescriptionAttribute[])field.GetCustomAttributes(typeof(DescriptionAttribute), false);
                    return attributes.Length > 0 && !string.IsNullOrEmpty(attributes[0].Description)
                        ? attributes[0].Description
                        : value.ToString();
                }
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
