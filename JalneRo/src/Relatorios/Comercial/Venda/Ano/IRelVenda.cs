/*
 * Declares enums and contracts of a yearly sales report: IRelVenda is one year row with twelve
 * month columns as strings and a decimal Total, and IRelMovimentacaoGrafico is one chart point of
 * year, month text and amount.
 */
using System.ComponentModel;

namespace JalneRo.Relatorios.Comercial.Venda.Ano
{
    /// <summary>
    /// Values are explicit and not in declaration order: Venda is 60 though listed first, so
    /// sorting by value puts DevolucaoCliente first, and 0 matches no member.
    /// </summary>
    public enum EnumTipoMovimentacaoEstoque
    {
        Venda = 60,
        DevolucaoCliente = 10,
        DevolucaoFornecedor = 20,
        Entrada = 30,
        TransferenciaEntrada = 40,
        TransferenciaSaida = 50,
    }


    public interface IRelMovimentacaoGrafico
    {
        int Ano { get; }

        string Mes { get; }

        decimal QtdOuValor { get; }
    }


    public interface IRelVenda
    {
        /// <summary>
        /// The only settable members in these contracts, so a consumer can change these two flags
        /// on an existing row.
        /// </summary>
        bool IsQtdOuValor { get; set; }

        bool ValorOuQtd { get; set; }

        int Ano { get; }

        string Janeiro { get; }

        string Fevereiro { get; }

        string Marco { get; }

        string Abril { get; }

        string Maio { get; }

        string Junho { get; }

        string Julho { get; }

        string Agosto { get; }

        string Setembro { get; }

        string Outubro { get; }

        string Novembro { get; }

        string Dezembro { get; }

        decimal Total { get; }
    }


    public enum OpcDataCompraEntrada
    {
        [Description("Compra")]
        Compra = 0,
        [Description("Entrada")]
        Entrada = 1,
    }


    public enum TipoNegociacao
    {
        [Description("Ambos")]
        Ambos = 0,

        [Description("Vendas")]
        Vendas = 1,

        [Description("Devolução")]
        Devolucao = 2,
    }

}
