/*
 * Collection report header with the client name, the filter period text, the ExibirValorComJuros
 * flag and the client rows.
 */
using System.Collections.Generic;

namespace JalneRo.Relatorios.Financeiro.ClienteCobranca
{
    public interface IRelClienteCobranca
    {
        string ClienteNome { get; }
        List<ClienteCobranca.IRelClienteCobrancaItem> Clientes { get; }
        string PeriodoFiltroDisplay { get; }
        bool ExibirValorComJuros { get; }
    }
}
