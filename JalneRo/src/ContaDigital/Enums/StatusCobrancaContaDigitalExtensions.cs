/*
 * Turns an array of strings into charge-status enum values through ClsEnums.GetValue, one per
 * element and in the same order, keeping duplicates. A null array yields an empty list.
 */
using static FenvoVex.ClsStatica;
using System.Collections.Generic;

namespace JalneRo.ContaDigital.Enums
{
    public static class StatusCobrancaContaDigitalExtensions
    {
        public static List<EnumStatusCobrancaContaDigital> ArrayToList(string[] array)
        {
            var resultado = new List<EnumStatusCobrancaContaDigital>();
            if (array == null)
                return resultado;

            foreach (string item in array)
            {
                EnumStatusCobrancaContaDigital value = ClsEnums.GetValue<EnumStatusCobrancaContaDigital>(item);
                resultado.Add(value);
            }
            return resultado;
        }
    }
}
