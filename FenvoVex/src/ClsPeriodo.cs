/*
 * Holds a date range; the day count includes fractions and is negative when the start falls after
 * the end.
 */
using System;

namespace FenvoVex
{
    public class ClsPeriodo
    {
        public DateTime DataInicial { get; set; }

        public DateTime DataFinal { get; set; }

        /// <summary>
        /// Example: two dates 36 hours apart give 1.5.
        /// </summary>
        public decimal IntervaloEmDias { get { return Convert.ToDecimal((DataFinal - this.DataInicial).TotalDays); } }

        public Boolean IsValido { get { return this.DataInicial <= this.DataFinal; } }

        public ClsPeriodo(DateTime pDataInicial, DateTime pDataFinal)
        {
            this.DataInicial = pDataInicial;
            this.DataFinal = pDataFinal;
        }
    }
}
