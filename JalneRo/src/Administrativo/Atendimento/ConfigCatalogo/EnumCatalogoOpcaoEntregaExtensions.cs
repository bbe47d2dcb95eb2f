/*
 * Maps an array of strings to a list of EnumOpcaoEntrega values in the same order through
 * ClsEnums.GetValue; a null array gives an empty list, not null.
 */
using static FenvoVex.ClsStatica;
using System.Collections.Generic;

namespace JalneRo.Administrativo.Atendimento.ConfigCatalogo {

    public static class EnumCatalogoOpcaoEntregaExtensions {
        public static List<EnumOpcaoEntrega> ArrayToList(string[] array) {
            List<EnumOpcaoEntrega> lst = new List<EnumOpcaoEntrega>();
            if (array == null) return lst;
            foreach (string s in array) {
                EnumOpcaoEntrega val = ClsEnums.GetValue<EnumOpcaoEntrega>(s);
                lst.Add(val);
            }
            return lst;
        }
    }

}
