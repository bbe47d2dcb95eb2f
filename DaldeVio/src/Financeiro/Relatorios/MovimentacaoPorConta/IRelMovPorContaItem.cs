/*
 * Defines one movement report row: emission text, source description, entry and exit values, a
 * direction flag and a running balance.
 */
namespace DaldeVio.Financeiro.Relatorios.MovimentacaoPorConta
{
    public interface IRelMovPorContaItem
    {
        string Emissao { get; }

        string DescricaoFonte { get; }

        decimal ValorEntrada { get; }

        decimal ValorSaida { get; }

        bool EntradaOuSaida { get; }

        decimal Saldo { get; }
    }
}
