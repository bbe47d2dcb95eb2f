/*
 * Extension form of list synchronization: called on the saved list, it hands both lists, the
 * matching delegate and the optional after-save action unchanged to ClsStatica.SincronizarLista.
 */
using System;
using System.Collections.Generic;

namespace FenvoVex.Extensions
{
    public static class ClsList
    {
        /// <summary>
        /// ClsStatica.SincronizarLista chamado sobre a lista gravada.
        /// </summary>
        public static void SincronizarLista<T>(this List<T> pListaAtual, List<T> pListaNova, ClsStatica.FindDelegate<T> pFind, Action<T> pAposGravar = null) where T : IDataTreatment
        {
            ClsStatica.SincronizarLista(pListaAtual, pListaNova, pFind, pAposGravar);
        }
    }
}
