/*
 * Trims the string, then upper-cases its first character and each character that follows
 * whitespace, leaving all other characters and the spaces themselves unchanged. Example: "  ab cD"
 * becomes "Ab CD".
 */
using System;

namespace QuaroTo.Extensions
{
    public static class ClsStringExtension
    {
        public static string ToUpperCamelCase(this string @this)
        {
            bool f = true;
            string result = string.Empty;
            string text = @this.Trim();
            for (int i = 0; i < text.Length; i++)
            {
                if (f)
                {
                    result += text[i].ToString().ToUpperInvariant();
                    f = false;
                }
                else
                {
                    result += text[i].ToString();
                }
                // A whitespace character is appended unchanged and only sets the flag, so runs of
                // spaces still capitalise just the next non-space character.
                if (string.IsNullOrWhiteSpace(text[i].ToString()))
                {
                    f = true;
                }
            }

            return result;
        }

    }
}
