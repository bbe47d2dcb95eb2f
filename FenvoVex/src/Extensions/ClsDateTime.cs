using System;
using System.Globalization;

namespace FenvoVex.Extensions
{
    public static class ClsDateTime
    {
        /// <summary>
        /// O início do dia da data (00:00:00).
        /// </summary>
        public static DateTime StartOfDay(this DateTime pData)
        {
            return pData.Date;
        }

        /// <summary>
        /// O último instante do dia da data (23:59:59.999...).
        /// </summary>
        public static DateTime EndOfDay(this DateTime pData)
        {
            return pData.Date.AddDays(1).AddTicks(-1);
        }

        /// <summary>
        /// A data e hora no formato ISO 8601, com o fuso horário.
        /// </summary>
        public static string ToIso8601String(this DateTime pData)
        {
            return pData.ToString("yyyy-MM-dd'T'HH:mm:ss.fffzzz", CultureInfo.InvariantCulture);
        }
    }
}
