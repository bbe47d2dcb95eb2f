using System;

namespace FenvoVex.Extensions
{
    public static class ClsDecimalUtils
    {
        /// <summary>
        /// Retorna o número de casas decimais do tipo Decimal.
        /// </summary>
        public static int GetNumeroCasasDecimais(this decimal pValue)
        {
            // Byte 2 of the flags word holds the scale, e.g. 1.50m gives 2.
            return BitConverter.GetBytes(decimal.GetBits(pValue)[3])[2];
        }

        /// <summary>
        /// Remove os zeros insignificantes.
        /// </summary>
        public static decimal GetValorSemZerosInsignificantes(this decimal pValue)
        {
            // Dividing by one written with 28 decimals keeps the smallest scale that holds the
            // value, e.g. 2.500m becomes 2.5m.
            return pValue / 1.0000000000000000000000000000m;
        }
    }
}
