/*
 * Turns an array of strings into a list of EnumCatalogoFormaPagamento values through
 * ClsEnums.GetValue, keeping the array order.
 */
using static FenvoVex.ClsStatica;
using System.Collections.Generic;

namespace JalneRo.Administrativo.Atendimento.ConfigCatalogo {

    public static class EnumCatalogoFormaPagamentoExtensions {
        public static List<EnumCatalogoFormaPagamento> ArrayToList(string[] array) {
            List<EnumCatalogoFormaPagamento> lst = new List<EnumCatalogoFormaPagamento>();
            // A null array yields an empty list rather than null, so callers can iterate the
            // result directly.
            if (array == null) return lst;
            foreach (string s in array) {
                EnumCatalogoFormaPagamento val = ClsEnums.GetValue<EnumCatalogoFormaPagamento>(s);
                lst.Add(val);
            }
            return lst;
        }
    }

}
