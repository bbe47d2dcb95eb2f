/*
 * Attaches a text value to an enum field and maps such a text back to an EnumNFSeSituacao member
 * through reflection.
 */
using System;
using System.Reflection;

namespace GarvoTro.NFSe.Entities
{
    [AttributeUsage(AttributeTargets.Field, Inherited = false, AllowMultiple = false)]
    sealed class StringValueAttribute : Attribute
    {
        public string Value { get; }

        public StringValueAttribute(string value)
        {
            this.Value = value;
        }

        /// <summary>
        /// Recupera o valor do enum a partir de uma string.
        /// </summary>
        public static EnumNFSeSituacao GetByStringValue(string stringValue)
        {
            // Scans the enum's public static fields, which are its members, and returns the first
            // whose attribute text matches exactly and case-sensitively; members without the
            // attribute are skipped, and no match throws ArgumentException.
            foreach (FieldInfo fieldInfo in typeof(EnumNFSeSituacao).GetFields(BindingFlags.Static | BindingFlags.Public))
            {
                StringValueAttribute attribute = (StringValueAttribute)Attribute.GetCustomAttribute(fieldInfo, typeof(StringValueAttribute));
                if (attribute != null && attribute.Value == stringValue)
                    return (EnumNFSeSituacao)fieldInfo.GetValue(null);
            }
            throw new ArgumentException($"Nenhum valor do enum corresponde ao valor '{stringValue}'.");
        }
    }
}
