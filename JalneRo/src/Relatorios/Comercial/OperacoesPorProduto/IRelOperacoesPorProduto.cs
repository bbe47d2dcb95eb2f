/*
 * Describes an operations-by-product report: a root with period and finalization filter text, the
 * ExibirQtdOuValor flag and product rows whose three QtdOuValor totals share one decimal type, so
 * that root flag is the only member telling which kind of figure they hold.
 */
using System.Collections.Generic;

namespace JalneRo.Relatorios.Comercial.OperacoesPorProduto
{
    public interface IRelOperacoesPorProduto
    { 
        string FiltroPeriodo { get; }

        string FiltroOpcaoFinalizacao { get; }

        bool ExibirQtdOuValor { get; }

        List<IRelOperacoesPorProdutoItem> Itens { get; }
    }

    public interface IRelOperacoesPorProdutoItem
    {
        string CodigoProduto { get; }

        string DescricaoProduto { get; }
        decimal EstoqueProduto { get; }

        string UnidadeProduto { get; }

        decimal QtdOuValorTotalVenda { get; }

        decimal QtdOuValorTotalEntrada { get;  }

        decimal QtdOuValorTotalTransferencia { get; }
    }
}
