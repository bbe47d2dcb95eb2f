using System;
using System.Globalization;
using System.Text;

namespace QualaRio.Padroes
{
    /// <summary>
    /// Fixed-width field helpers for the remittance layouts and the slip's barcode. Each filler is
    /// callable as ClsStatica.X(tamanho, texto) and as an extension on either the size or the text.
    /// </summary>
    public static class ClsStatica
    {
        /// <summary>
        /// The due-date factor counts days from 07/10/1997; after 9999 (21/02/2025) it starts again
        /// at 1000.
        /// </summary>
        private static readonly DateTime DataBaseFatorVencimento = new DateTime(1997, 10, 7);

        #region Preenchimento

        /// <summary>
        /// pTamanho blanks.
        /// </summary>
        public static string Filler(this int pTamanho)
        {
            return new string(' ', pTamanho);
        }

        /// <summary>
        /// The text left-aligned and completed with blanks up to pTamanho; a longer text is kept
        /// whole (FillerOrSubstring cuts it).
        /// </summary>
        public static string Filler(this int pTamanho, string pTexto)
        {
            return (pTexto ?? "").PadRight(pTamanho);
        }

        public static string Filler(this string pTexto, int pTamanho)
        {
            return Filler(pTamanho, pTexto);
        }

        /// <summary>
        /// The text right-aligned, completed on the left with pCaracter up to pTamanho.
        /// </summary>
        public static string FillerLeft(this int pTamanho, string pTexto, char pCaracter = '0')
        {
            return (pTexto ?? "").PadLeft(pTamanho, pCaracter);
        }

        public static string FillerLeft(this string pTexto, int pTamanho, char pCaracter = '0')
        {
            return FillerLeft(pTamanho, pTexto, pCaracter);
        }

        /// <summary>
        /// pTamanho zeros.
        /// </summary>
        public static string FillerZeros(this int pTamanho)
        {
            return new string('0', pTamanho);
        }

        /// <summary>
        /// The text completed on the left with zeros up to pTamanho.
        /// </summary>
        public static string FillerZeros(this string pTexto, int pTamanho)
        {
            return FillerLeft(pTamanho, pTexto, '0');
        }

        public static string FillerZeros(this int pTamanho, string pTexto)
        {
            return FillerLeft(pTamanho, pTexto, '0');
        }

        /// <summary>
        /// Exactly pTamanho characters: the text left-aligned and completed with blanks, or cut.
        /// </summary>
        public static string FillerOrSubstring(this int pTamanho, string pTexto)
        {
            string texto = pTexto ?? "";
            return texto.Length > pTamanho ? texto.Substring(0, pTamanho) : texto.PadRight(pTamanho);
        }

        public static string FillerOrSubstring(this string pTexto, int pTamanho)
        {
            return FillerOrSubstring(pTamanho, pTexto);
        }

        /// <summary>
        /// Exactly pTamanho characters: the text completed on the left with pCaracter, or cut to
        /// its first pTamanho characters.
        /// </summary>
        public static string FillerLeftOrSubstring(int pTamanho, string pTexto, char pCaracter)
        {
            string texto = pTexto ?? "";
            return texto.Length > pTamanho ? texto.Substring(0, pTamanho) : texto.PadLeft(pTamanho, pCaracter);
        }

        /// <summary>
        /// The value in cents, zero-filled to pTamanho digits: 123.45 with 10 gives "0000012345".
        /// </summary>
        public static string DecimalToString(this decimal pValor, int pTamanho)
        {
            return Math.Round(pValor * 100, MidpointRounding.AwayFromZero).ToString("0", CultureInfo.InvariantCulture).PadLeft(pTamanho, '0');
        }

        /// <summary>
        /// Accented letters become their plain letter (ç becomes c), as the bank files take
        /// ASCII only.
        /// </summary>
        public static string SubstituiCaracteresEspeciais(this string pTexto)
        {
            if (string.IsNullOrEmpty(pTexto)) return pTexto;
            StringBuilder sb = new StringBuilder(pTexto.Length);
            foreach (char c in pTexto.Normalize(NormalizationForm.FormD))
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
                    sb.Append(c);
            return sb.ToString().Normalize(NormalizationForm.FormC);
        }

        #endregion

        #region Código de barras

        /// <summary>
        /// Days from 07/10/1997 to the due date; from 22/02/2025 on the count starts again at 1000.
        /// </summary>
        public static int FatorVencimento(DateTime pDataVencimento)
        {
            int fator = (pDataVencimento.Date - DataBaseFatorVencimento).Days;
            while (fator > 9999)
                fator -= 9000;
            return fator;
        }

        /// <summary>
        /// Banrisul's two check digits (número de controle): a modulo-10 digit, then a modulo-11
        /// digit (weights 2 to 7) over the number plus the first digit. A remainder of 1 makes the
        /// first digit go up by one (10 becomes 0) and the second be computed again.
        /// </summary>
        public static string CalcularMod10_11(string pNumero)
        {
            int dv1 = FenvoVex.ClsStatica.CalculaDVModulo10(pNumero);
            while (true)
            {
                string numero = pNumero + dv1;
                int soma = 0, peso = 2;
                for (int i = numero.Length - 1; i >= 0; i--)
                {
                    soma += (numero[i] - '0') * peso;
                    peso = peso == 7 ? 2 : peso + 1;
                }
                int resto = soma % 11;
                if (resto == 1)
                {
                    dv1 = (dv1 + 1) % 10;
                    continue;
                }
                return dv1.ToString() + (resto == 0 ? 0 : 11 - resto);
            }
        }

        #endregion
    }
}
