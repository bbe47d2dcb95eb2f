/*
 * Obsolete is set with error true, so any reference to this interface fails to compile.
 * Recebimentos is its only settable member.
 */
using System;
using System.Collections.Generic;

namespace JalneRo.Relatorios.Financeiro.PagamentosRecebimentos
{
    [Obsolete("Migrado para o DaldeVio", true)]
    public interface IRelPagamentosRecebimentos
    {
        string FiltroTipoPeriodoDisplay { get; }
        string FiltroPeriodoDisplay { get; }
        string FiltroOrientacaoDisplay { get; }
        string FiltroSituacaoDisplay { get; }
        string FiltroFonteDisplay { get; }
        List<ClsRelPagamentosRecebimentosItem> Recebimentos { get; set; }
    }
}
