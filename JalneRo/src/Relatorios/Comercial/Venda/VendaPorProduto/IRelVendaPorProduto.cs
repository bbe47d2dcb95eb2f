/*
 * Declares grouping and tax filter enums and the row contract of a sales-by-product report. Each
 * IRelVendaPorProduto row mixes product, supplier, sold and returned quantities and values,
 * customer and sale data with filter display text such as PeriodoDisplay, Vendedor and
 * ClienteFiltro; this file has no separate header contract.
 */
using System;
using System.ComponentModel;
using FenvoVex.Componentes.Fone;
using System.Collections.Generic;

namespace JalneRo.Relatorios.Comercial.Venda.VendaPorProduto
{
    /// <summary>
    /// Same name as TipoAgrupamento in Venda.TicketMedio but a different type: value 2 is Vendedor
    /// there and Cliente here, so never convert between them by number.
    /// </summary>
    public enum TipoAgrupamento
    {
        [Description("Nenhum")]
        Nenhum = 1,

        [Description("Cliente")]
        Cliente = 2,

        [Description("Venda")]
        Venda = 3,

        [Description("Fornecedor")]
        Fornecedor = 4
    }


    /// <summary>
    /// QualquerOpcao is 4, not 0, so an unset field of this type holds Tributado rather than the
    /// any-option value.
    /// </summary>
    public enum EnumTipoTributacaoProdutoFiltro
    {
        [Description("Tributado")]
        Tributado = 0,

        [Description("Substituição Tributária")]
        SubstituicaoTributaria = 1,

        [Description("Isenção")]
        Isencao = 2,

        [Description("Não Incidência")]
        NaoIncidencia = 3,

        [Description("Qualquer opção")]
        QualquerOpcao = 4,
    }


    public interface IRelVendaPorProduto
    {
        string OpcaoPagamento { get; }
        string NroNota { get; }
        string TributacaoICMS { get; }
        string ProdutoCodigo { get; }
        string ProdutoDescricao { get; }
        decimal ProdutoQtdEstoque { get; }
        long ProdutoFornecedorCodigo { get; }
        string ProdutoFornecedor { get; }
        string ProdutoFornecedorCpfCnpj { get; }
        string UnidadeDescricao { get; }
        decimal ProdutoQtdVendida { get; }
        decimal ProdutoQtdDevolvida { get; }
        decimal ProdutoTotalVendido { get; }
        decimal ProdutoTotalDevolvido { get; }
        decimal ProdutoCustoTotal { get; }
        decimal SaldoValor { get; }
        string PeriodoDisplay { get; }

        string Grupo { get; }
        string Subgrupo { get; }
        string Vendedor { get; }
        string Fornecedor { get; }
        string ClienteFiltro { get; }

        decimal QtdSaldo { get; }

        decimal ValorVendidoSaldo { get; }

        string Tributacao { get; }

        string Finalizacao { get; }

        string DisplayCusto { get; }

        string ClienteNome { get; }
        string ClienteParticipanteNome { get; }
        List<ClsFone> ClienteTelefones { get; }
        long VendaCodigo { get; }
        DateTime DataVenda { get; }
        decimal DescontoItem { get; }
        decimal DescontoNegociacao { get; }
        decimal ValorBruto { get; }
    }
}
