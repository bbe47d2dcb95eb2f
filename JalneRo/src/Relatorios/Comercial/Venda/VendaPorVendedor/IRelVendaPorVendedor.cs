/*
 * Describes the root of a sales-by-seller report: period and filter text, a ConsiderarDevolucao
 * flag and the list of seller items.
 */
using System.Collections.Generic;

namespace JalneRo.Relatorios.Comercial.Venda.VendaPorVendedor
{
    public interface IRelVendaPorVendedor
    {
        string PeriodoFiltrado { get; }

        List<IRelVendaPorVendedorItem> Itens { get; }

        bool ConsiderarDevolucao { get; }

        string TipoComissaoFiltroString { get; }
        string OpcaoFinalizacaoFiltroString { get; }
    }
}
