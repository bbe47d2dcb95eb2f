/*
 * Returns the text of an enum value's Description attribute, or the value's name when it has none.
 * For a value with no matching named field, GetField returns null and the call throws.
 */
using System;
using System.Linq;
using System.ComponentModel;

namespace QuaroTo.Extensions
{
    public static class ClsGetEnumDescriptionExtension
    {
        public static string GetEnumDescription(this System.Enum @this)
        {
            DescriptionAttribute[] attributes = @this.GetType().GetField(@this.ToString())
                .GetCustomAttributes(typeof(DescriptionAttribute), false) as DescriptionAttribute[];

            if (attributes != null && attributes.Any())
            {
                return attributes.First().Description;
            }

            return @this.ToString();
        }
    }
}
