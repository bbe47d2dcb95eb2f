/*
 * Enum helpers that map values to and from text. Description, XML-name and attribute lookups are
 * forwarded to ClsStatica.ClsEnums. EnumMember values, parsing from a description or member value,
 * and filtering of values are done here by reflection over the enum's fields.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;

namespace FenvoVex.Extensions
{

    public static class ClsEnum
    {
        /// <summary>
        /// Recupera o description do Atributo enum
        /// </summary>
        public static string GetDescription(this Enum pEnum)
        {
            return FenvoVex.ClsStatica.ClsEnums.ObterDescricao(pEnum);
        }

        public static string ObterDescricao(this Enum pEnum)
        {
            return FenvoVex.ClsStatica.ClsEnums.ObterDescricao(pEnum);
        }

        /// <summary>
        /// O nome gravado no XML para o valor (atributo XmlEnum), como ClsStatica.ClsEnums faz.
        /// </summary>
        public static string GetXmlEnumAttributeValueFromEnum(this Enum pEnum)
        {
            return ClsStatica.ClsEnums.GetXmlEnumAttributeValueFromEnum(pEnum);
        }

        public static T GetAttribute<T>(this Enum pEnum) where T : Attribute
        {
            return FenvoVex.ClsStatica.ClsEnums.GetAttribute<T>(pEnum);
        }

        public static string GetEnumMemberValue(this Enum pEnum)
        {
            // The member is looked up by the value's ToString name; an undefined value or a flags
            // combination has no such member, so FirstOrDefault gives null and the plain name is
            // returned.
            var enumMember = pEnum.GetType().GetMember(pEnum.ToString()).FirstOrDefault();

            if (enumMember != null)
            {
                var attribute = enumMember.GetCustomAttribute<EnumMemberAttribute>();

                // An EnumMember with an empty Value also falls back to the name.
                if (attribute != null && !string.IsNullOrEmpty(attribute.Value))
                {
                    return attribute.Value;
                }
            }

            return pEnum.ToString();
        }

        public static T GetValueFromDescription<T>(this string description) where T : Enum
        {
            // A field with a DescriptionAttribute matches only by its description, never by its
            // name; a field without one matches by name. Comparison is exact and case-sensitive.
            foreach (var field in typeof(T).GetFields())
            {
                var attribute = Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute)) as DescriptionAttribute;

                if (attribute is DescriptionAttribute)
                {
                    if (attribute.Description == description) return (T) field.GetValue(null);
                }
                else if (field.Name == description) return (T) field.GetValue(null);
            }

            // When nothing matches, the searched text becomes the exception's parameter name.
            throw new ArgumentOutOfRangeException(description);
        }

        public static T GetValueFromMemberValue<T>(this string memberValue) where T : Enum
        {
            var type = typeof(T);
            // Only public static fields are read, so the enum's instance value field is left out;
            // the same rule applies, the EnumMember value if present, otherwise the name.
            var fields = type.GetFields(BindingFlags.Static | BindingFlags.Public);

            foreach (var field in fields)
            {
                var attribute = field.GetCustomAttribute<EnumMemberAttribute>();

                if (attribute != null)
                {
                    if (attribute.Value == memberValue) return (T)field.GetValue(null);
                }
                else
                {
                    if (field.Name == memberValue) return (T)field.GetValue(null);
                }
            }

            throw new ArgumentOutOfRangeException(nameof(memberValue), $"\"{memberValue}\" não é um valor válido para o enum {type.Name}.");
        }

        public static System.Collections.Generic.IEnumerable<TEnum> GetValuesExcept<TEnum>(params TEnum[] except) where TEnum: Enum
        {
            // Every declared value not in except, in GetValues order; called with no arguments it
            // returns all values.
            return System.Enum.GetValues(typeof(TEnum)).OfType<TEnum>().Where(m => !except.Contains(m));
        }

    }

}
