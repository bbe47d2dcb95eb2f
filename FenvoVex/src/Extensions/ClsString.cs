/*
 * String extensions used across the program. Validation and number or date conversion are
 * forwarded to ClsStatica, and the conversions pass campo on so that an error can name the field.
 * The rest is done here: reading XML and JSON into objects, SHA-1 hashing and RSA signing, QR code
 * images through ZXing, and shaping text for display, URLs and fiscal XML fields. Only ToUrlSlug
 * keeps shared state, a Random locked around each use.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace FenvoVex.Extensions
{
    public static class ClsString
    {
        /// <summary>
        /// Shared by every ToUrlSlug call; System.Random is not thread-safe, which is why it is
        /// locked there.
        /// </summary>
        private static readonly Random SlugRandom = new Random();

        public static string FormatarCPFCNPJ(this string cpfCnpj)
        {
            return ClsStatica.FormatarCPFCNPJ(cpfCnpj);
        }

        public static bool IsNumeric(this string @this)
        {
            return ClsStatica.IsNumerico(@this);
        }

        public static bool IsDecimal(this string @this)
        {
            return ClsStatica.IsDecimal(@this);
        }

        /// <summary>
        /// Indicates whether a specified string is null, empty, or consists only of white-space characters.
        /// </summary>
        public static bool IsNullOrWhiteSpace(this string @this)
        {
            return string.IsNullOrWhiteSpace(@this);
        }

        public static bool NotIsNullOrWhiteSpace(this string @this)
        {
            return string.IsNullOrWhiteSpace(@this) == false;
        }

        public static string ValueOrNull(this string @this)
        {
            // Whitespace-only text becomes null, so "  " gives null, while " a " comes back
            // untrimmed.
            return @this.IsNullOrWhiteSpace() ? null : @this;
        }

        public static Stream ToStream(this string @this)
        {
            MemoryStream stream = new MemoryStream();
            // StreamWriter over a stream writes UTF-8 without a byte order mark. It is flushed but
            // not disposed, because disposing it would close the stream, and the position is reset
            // so readers start at byte 0.
            StreamWriter writer = new StreamWriter(stream);
            writer.Write(@this);
            writer.Flush();
            stream.Position = 0;
            return stream;
        }

        public static T XmlTo<T>(this string @this) where T : class
        {
            // Trim removes whitespace ahead of the XML declaration, which the reader would
            // otherwise reject. A root element that does not match T makes Deserialize throw.
            XmlReader xmlReader = XmlReader.Create(@this.Trim().ToStream(), new XmlReaderSettings { ConformanceLevel = ConformanceLevel.Document });
            return new XmlSerializer(typeof(T)).Deserialize(xmlReader) as T;
        }

        public static T JsonTo<T>(this string @this) where T : class
        {
            return new JavaScriptSerializer().Deserialize<T>(@this.Trim());
        }

        public static byte[] ToQrCodeByte(this string @this, int Width, int Height)
        {
            Bitmap qrCodeBitmap = ToQrCodeBitmap(@this, Width, Height);

            ImageConverter ic = new ImageConverter();
            return (byte[])ic.ConvertTo(qrCodeBitmap, typeof(byte[]));
        }

        public static Bitmap ToQrCodeBitmap(this string @this, int Width, int Height)
        {
            ZXing.BarcodeWriter barcodeWriter = new ZXing.BarcodeWriter();
            // Margin 0 drops the blank quiet zone that ZXing would otherwise draw around the code.
            ZXing.Common.EncodingOptions encodingOptions = new ZXing.Common.EncodingOptions
            {
                Width = Width,
                Height = Height,
                Margin = 0,
            };

            barcodeWriter.Options = encodingOptions;
            barcodeWriter.Format = ZXing.BarcodeFormat.QR_CODE;

            return new Bitmap(barcodeWriter.Write(@this));
        }

        public static decimal ToDecimal(this string @this, string campo = nameof(String))
        {
            return FenvoVex.ClsStatica.Converter.ToDecimal(@this, campo);
        }

        /// <summary>
        /// Same rule as ToDecimal: text that is not a date throws ExcConversaoInvalida naming campo.
        /// </summary>
        public static DateTime ToDateTime(this string @this, string campo = nameof(String))
        {
            return FenvoVex.ClsStatica.Converter.ToDateTime(@this, campo);
        }

        public static int ToInt(this string @this, string campo = nameof(String))
        {
            return FenvoVex.ClsStatica.Converter.ToInt(@this, campo);
        }

        public static Int64 ToInt64(this string @this, string campo = nameof(String))
        {
            return FenvoVex.ClsStatica.Converter.ToInt64(@this, campo);
        }

        /// <summary>
        /// Converte string para long.
        /// </summary>
        public static long ToLong(this string @this, string campo = nameof(String))
        {
            // Same conversion as ToInt64.
            return ClsStatica.Converter.ToInt64(@this, campo);
        }

        /// <summary>
        /// Can be Usado em propriedades maybe.
        /// </summary>
        public static long? ToNullableLong(this string @this, string campo = nameof(String))
        {
            // Blank text gives null instead of a conversion error; any other text follows
            // ToInt64's rules, including its exception that names campo.
            return @this.IsNullOrWhiteSpace() ? null : (long?)ClsStatica.Converter.ToInt64(@this, campo);
        }

        public static bool ToBool(this string @this, string campo = nameof(String))
        {
            // Convert.ToBoolean accepts only "True" or "False", in any case and with surrounding
            // whitespace; null gives false and anything else throws FormatException.
            return Convert.ToBoolean(@this);
        }

        public static byte[] ToBytes(this string @this)
        {
            // ASCII turns every character above U+007F into '?'.
            return System.Text.Encoding.ASCII.GetBytes(@this);
        }

        public static byte[] ToBase64Bytes(this string @this)
        {
            return Convert.FromBase64String(@this);
        }

        public static string ToHex(this string @this)
        {
            StringBuilder sb = new StringBuilder();

            foreach (char c in @this)
            {
                // Each UTF-16 code unit is written as lowercase hex, so "AB" gives "4142".
                sb.Append(((int)c).ToString("x"));
            }

            return sb.ToString();
        }

        public static byte[] ToSha1(this string @this)
        {
            var hash = System.Text.Encoding.ASCII.GetBytes(@this);
            var sha1 = new SHA1Managed();
            return sha1.ComputeHash(hash);
        }

        public static string ToSha1Hex(this string @this)
        {
            var hash = System.Text.Encoding.ASCII.GetBytes(@this);
            var sha1 = new SHA1Managed();
            var encryptedBytes = sha1.ComputeHash(hash);

            string hex = string.Empty;
            // Each byte gives two uppercase hex digits, so the 20-byte SHA-1 hash gives 40
            // characters.
            foreach (byte value in encryptedBytes) { hex += value.ToString("X2"); }
            
            return hex;
        }

        public static string ToRsaSha1(this string @this, X509Certificate2 pCertificado)
        {
            // The certificate must carry a private key exposed as RSACryptoServiceProvider, or
            // this cast throws.
            var formatter = new RSAPKCS1SignatureFormatter((RSACryptoServiceProvider) pCertificado.PrivateKey);
            var provider = new SHA1CryptoServiceProvider();
            byte[] encryptedBytes = null;
            encryptedBytes = provider.ComputeHash(System.Text.Encoding.ASCII.GetBytes(@this));

            // The name set here must match the hash computed above, because the formatter writes
            // that algorithm's identifier into the PKCS#1 signature, which is returned in Base64.
            formatter.SetHashAlgorithm("SHA1");
            return Convert.ToBase64String(formatter.CreateSignature(encryptedBytes));
        }

        public static T ToEnum<T>(this string @this, T defaultValue) where T : struct
        {
            // Parsing ignores case, and a numeric string also parses, even to a number T does not
            // define.
            if (string.IsNullOrEmpty(@this))
                return defaultValue;

            return Enum.TryParse(@this, true, out T result) ? result : defaultValue;
        }

        /// <summary>
        /// Creates a slug out of the passed string.
        /// </summary>
        public static string ToUrlSlug(this string @this)
        {
            @this = @this.ToLowerInvariant();
            // The text goes through a named code page and is read back as ASCII; each byte above
            // 127 becomes '?', which the character filter below then removes.
            byte[] bytes = Encoding.GetEncoding("Cyrillic").GetBytes(@this);
            @this = Encoding.ASCII.GetString(bytes);
            // replace whitespace by -
            @this = Regex.Replace(@this, @"\s", "-", RegexOptions.Compiled);

            // remove unwanted characters
            @this = Regex.Replace(@this, @"[^\w\s\p{Pd}]", "", RegexOptions.Compiled);
            // trim leading & trailing characters
            @this = @this.Trim(new[] { '-', '_' });

            // remove consecutive dashes
            @this = Regex.Replace(@this, @"([-_]){2,}", "$1", RegexOptions.Compiled);
            
            // A random number is appended, so two equal titles give different slugs, for example
            // "hello-world-" followed by some number.
            lock (SlugRandom)
            {
                @this += string.Format("-{0}", SlugRandom.Next());
            }
            return @this;
        }

        public static string FromBase64(this string @this)
        {
            byte[] bytes = Convert.FromBase64String(@this);
            return Encoding.ASCII.GetString(bytes);
        }

        public static string FromUTF8(this string @this)
        {
            // The text is encoded with the system's default code page and those bytes are decoded
            // as UTF-8. This undoes UTF-8 text that was earlier read with the default code page.
            return Encoding.UTF8.GetString(Encoding.Default.GetBytes(@this));
        }

        public static string RemoverAcentos(this System.String @this)
        {
            StringBuilder sb = new StringBuilder(@this);
            string comAcentos = "ºª§~¹²³£¢¬@%$¨";
            string semAcentos = "ÁÀÂÃÄáàâãäÆÉÈÊËéèêë&ÍÌÎÏíìîïÓÒÔÕÖóòôõöÚÙÛÜúùûüÇç´";
            string novasLetras = "AAAAAaaaaaaEEEEeeeeeIIIIiiiiOOOOOoooooUUUUuuuuCc'";

            // The character at index i of semAcentos becomes the character at index i of
            // novasLetras, so both strings must keep the same length and order.
            for (int i = 0; i < semAcentos.Length; i++)
            {
                sb.Replace(semAcentos[i], novasLetras[i]);
            }

            for (int i = 0; i < comAcentos.Length; i++)
            {
                // Each character of comAcentos is removed wherever it appears.
                sb.Replace(comAcentos[i].ToString(), "");
            }

            sb.Replace("&amp;", "e");

            return sb.ToString();
        }

        public static IEnumerable<String> SplitInParts(this String @this, Int32 pTamanhoPartes)
        {
            if (@this == null)
                throw new ArgumentNullException("pString");
            if (pTamanhoPartes <= 0)
                throw new ArgumentException("Tamanho de cada parte deve ser maior que zero.", "pTamanhoPartes");

            // The last part holds what is left, so "abcdefg" with size 3 gives "abc", "def", "g".
            // Because this is an iterator, the argument checks run only when enumeration starts,
            // not at the call.
            for (var i = 0; i < @this.Length; i += pTamanhoPartes)
                yield return @this.Substring(i, Math.Min(pTamanhoPartes, @this.Length - i));
        }

        public static String Truncate(this String @this, Int32 numeroCaracteres)
        {
            // A negative count throws, null gives an empty string, and a count past the length
            // returns the whole string.
            if (numeroCaracteres < 0)
            {
                throw new IndexOutOfRangeException();
            }
            else if (@this == null)
            {
                return ("");
            }
            else
            {
                return @this.Substring(0, Math.Min(@this.Length, numeroCaracteres));
            }
        }

        public static string TruncateComEllipsisPorLinha(this String @this, Font font, Int32 width, bool showEllipsis)
        {
            // The text is split on both '\r' and '\n' with empty entries dropped, so blank lines
            // vanish; each line is cut on its own and the lines are joined again with
            // Environment.NewLine.
            return string.Join(Environment.NewLine, @this.Split(Environment.NewLine.ToCharArray(), StringSplitOptions.RemoveEmptyEntries).Select(it => it.TruncateComEllipsis(font, width, showEllipsis)));
        }

        public static string TruncateComEllipsis(this String @this, Font font, Int32 width, bool showEllipsis)
        {
            string ellipsis = showEllipsis ? @"…" : "";

            string result = @this + ellipsis;
            int increment = 0;
            bool first = false;

            SizeF s = TextRenderer.MeasureText(result, font);

            // One character at a time is cut from the end and the text is measured again with
            // TextRenderer. At least one character is always kept, and the loop throws instead of
            // reaching an empty string. Text that already fits comes back as it was, without the
            // ellipsis.
            while (s.Width > width)
            {
                increment++;

                if (increment >= @this.Length)
                {
                    throw new IndexOutOfRangeException("A largura desejada é muito pequena para o texto informado.");
                }

                first = true;
                result = @this.Substring(0, @this.Length - increment) + ellipsis;

                s = TextRenderer.MeasureText(result, font);
            }

            if (first)
            {
                return result;
            }
            else
            {
                return @this;
            }
        }

        /// <summary>
        /// Remove a indentação do início de cada linha
        /// </summary>
        public static String TrimIdent(this String @this, Char? marginChar = null)
        {
            // Trim whitespace from left side (leading identation)
            var trimIdentRegexp =
                new Regex(@"^[\t\f\v ]+" + ((marginChar == null) ? "" : @"\|"), RegexOptions.Multiline);
            // With Multiline, ^ matches at the start of each line, so every line loses its leading
            // tabs and spaces. When marginChar has any value, a line loses them only if they are
            // followed by '|', which goes too. The final Trim drops blank lines at both ends.
            return trimIdentRegexp.Replace(@this, string.Empty).Trim();
        }

        public static string RemoverMascaraCpfCnpj(this string @this)
        {
            return ClsStatica.RemoverMascaraCpfCnpj(@this);
        }

        public static string ExtrairNumeros(this string @this)
        {
            return ClsStatica.ExtrairNumeros(@this);
        }

        public static bool ValidaCpf(this string @this)
        {
            return ClsStatica.ValidaCpf(@this);
        }

        /// <summary>
        /// Texto livre pronto para um campo do XML fiscal, cujo padrão só aceita caracteres de
        /// espaço (U+0020) a 'ÿ' (U+00FF), sem espaço nas pontas: quebras de linha, tabulações e
        /// outros espaços viram um espaço só, o que passa de 'ÿ' sai e as pontas são aparadas;
        /// null vira texto vazio.
        /// </summary>
        public static string TrataCampo(this string @this)
        {
            // Runs of whitespace and control characters collapse to one space, then anything
            // outside U+0020 to U+00FF is removed. For example "a\r\n\tb€" gives "a b", since the
            // line break and tab become one space and '€' (U+20AC) is dropped.
            return Regex.Replace(Regex.Replace(@this ?? "", @"[\s\p{Cc}]+", " "), @"[^\u0020-\u00FF]", "").Trim();
        }

        public static string ToBase64(this byte[] @this)
        {
            return Convert.ToBase64String(@this);
        }
    }
}
