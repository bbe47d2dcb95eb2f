/*
 * Validates EAN-13 check digits and extracts the middle digits of a barcode, optionally putting a
 * leading # on codes that start with 3.
 */
using System;
using System.Linq;
using FenvoVex.Extensions;

namespace JalneRo.Padroes
{
    public static class ClsPesagemAutomaticaUtils
    {
        public static bool IsValidEAN13(string ean)
        {
            if (ean.Length != 13 || !ean.All(char.IsDigit))
            {
                return false;
            }

            // Calcula o dígito verificador
            int sum = 0;
            for (int i = 0; i < 12; i++)
            {
                int digit = int.Parse(ean[i].ToString());
                // Even indexes weigh 1 and odd indexes weigh 3. For 400638133393 the sum is 89, so
                // the checksum is (10 - 9) % 10 = 1. The outer % 10 turns a sum ending in 0 into 0
                // instead of 10.
                sum += (i % 2 == 0) ? digit : digit * 3;
            }
            int checksum = (10 - (sum % 10)) % 10;

            // Retorna se o último dígito corresponde ao checksum
            return checksum == int.Parse(ean[ean.Length - 1].ToString());
        }

        public static string GetValueEAN13(string ean, bool retornarHashtag = false)
        {
            if (ean == null) return "";

            if (ean.StartsWith("3") & retornarHashtag)
            {
                ean = "#" + ClearEAN13(ean);
            }
            else
            {
                ean = ClearEAN13(ean);
            }

            return ean;
        }

        private static string ClearEAN13(string ean)
        {
            // Drops the first and last characters, so "2001230000051" gives "00123000005" before
            // ToInt and ToString.
            return ean.Substring(1, ean.Count() - 2).ToInt().ToString();
        }
    }
}
