/*
 * Due-date filter choice with explicit values 0 to 2; Nenhum is 0 and therefore the default.
 */
using System.ComponentModel;

namespace JalneRo.Relatorios.Financeiro.ClienteCobranca
{
    public enum TipoVencimentoFiltro
    {
        [Description("Nenhum")]
        Nenhum = 0,
        [Description("Data Atual")]
        VencidosDataAtual = 1,
        [Description("Mês Atual")]
        VencidosMesAtual = 2
    }


}
