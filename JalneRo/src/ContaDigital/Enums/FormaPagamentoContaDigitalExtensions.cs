/*
 * Turns an array of strings into payment-method enum values through ClsEnums.GetValue, one per
 * element and in the same order, keeping duplicates. A null array yields an empty list.
 */
using static FenvoVex.ClsStatica;
using System.Collections.Generic;

namespace JalneRo.ContaDigital.Enums
{
    public static class FormaPagamentoContaDigitalExtensions
    {
        public static List<EnumFormasPagamentosContaDigital> ArrayToList(string[] array)
        {
            var resultado = new List<EnumFormasPagamentosContaDigital>();
            if (array == null)
                return resultado;

            foreach (string item in array)
            {
                EnumFormasPagamentosContaDigital value = ClsEnums.GetValue<EnumFormasPagamentosContaDigital>(item);
                resultado.Add(value);
            }
            return resultado;
        }
    }
}
