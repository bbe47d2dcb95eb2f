/*
 * Converts an array of strings into a list of payment-method enum values, one per element and in
 * array order, through ClsEnums.GetValue.
 */
using static FenvoVex.ClsStatica;
using System.Collections.Generic;

namespace JalneRo.AppEntregador.Enum
{
    public static class FormaPagamentoAppEntregadorExtensions
    {
        public static List<EnumFormasPagamentoAppEntregador> ArrayToList(string[] array)
        {
            var enumList = new List<EnumFormasPagamentoAppEntregador>();

            // A null array yields an empty list rather than null, so callers can iterate the
            // result directly.
            if (array == null) return enumList;

            foreach (string s in array)
            {
                var valorEnum = ClsEnums.GetValue<EnumFormasPagamentoAppEntregador>(s);
                enumList.Add(valorEnum);
            }

            return enumList;
        }
    }
}
