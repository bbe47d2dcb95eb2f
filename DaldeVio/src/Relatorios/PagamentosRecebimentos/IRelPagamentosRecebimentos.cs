/*
 * Describes a payments and receipts report: read-only display strings for each applied filter,
 * plus a settable list of report rows.
 */
using System.Collections.Generic;

namespace DaldeVio.Relatorios.PagamentosRecebimentos
{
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
