/*
 * Holds the filters and results of a report of products without sales. Filtrar records the filter
 * values it receives and then refills the result list from ClsRelEstoqueProdutosSemVendasItem.Get,
 * so the read-only properties always reflect the last call. Before any call they return the
 * defaults and an empty list.
 */
using System.Collections.Generic;
using JalneRo.Cadastros.Produto;
using JalneRo.Comercial.Caixa;
using Npgsql;
using static FenvoVex.ClsStatica;
using FenvoVex.Extensions;



namespace JalneRo.Relatorios.Estoque.GerenciaEstoque.ProdutosSemVendas
{
    public class ClsRelEstoqueProdutosSemVendas : IRelEstoqueProdutosSemVendas
    {
        private List<ClsRelEstoqueProdutosSemVendasItem> produtosSemVendas = new List<ClsRelEstoqueProdutosSemVendasItem>();

        private int? _diasSemVendasFiltrado = null;
        private OpcaoFinalizacaoCaixaFiltro _opcaoFinalizacaoNegociacaoFiltrado = OpcaoFinalizacaoCaixaFiltro.QualquerOpcao;
        private bool _somenteEstoquePositivo = false;
        private bool _somenteComMovimentacao = false;


        public int? DiasSemVendasFiltrado => _diasSemVendasFiltrado;

        public bool SomenteEstoquePositivo => _somenteEstoquePositivo;

        public bool SomenteComMovimentacao => _somenteComMovimentacao;

        /// <summary>
        /// Returns an empty string when no payment option was chosen (QualquerOpcao), so callers
        /// can show it directly as a filter label.
        /// </summary>
        public string OpcaoFinalizacaoFiltrada => _opcaoFinalizacaoNegociacaoFiltrado != OpcaoFinalizacaoCaixaFiltro.QualquerOpcao ? _opcaoFinalizacaoNegociacaoFiltrado.ObterDescricao() : "";

        /// <summary>
        /// Exposes the same list instance that Filtrar clears and refills, so a reference held by a
        /// caller sees each new result.
        /// </summary>
        public List<ClsRelEstoqueProdutosSemVendasItem> ProdutosSemVendas => produtosSemVendas;

        public void Filtrar(int? pDiasSemVendas, List<ClsProduto> pProdutos, bool pSomenteEstoquePositivo, bool pSomenteComMovimentacao, OpcaoFinalizacaoCaixaFiltro pOpcaoFinalizacaoNegociacao = OpcaoFinalizacaoCaixaFiltro.QualquerOpcao)
        {
            _diasSemVendasFiltrado = pDiasSemVendas;
            _somenteEstoquePositivo = pSomenteEstoquePositivo;
            _somenteComMovimentacao = pSomenteComMovimentacao;
            _opcaoFinalizacaoNegociacaoFiltrado = pOpcaoFinalizacaoNegociacao;

            // Clear followed by AddRange keeps the list instance and drops results from any
            // earlier call.
            produtosSemVendas.Clear();
            produtosSemVendas.AddRange(ClsRelEstoqueProdutosSemVendasItem.Get(pDiasSemVendas, pProdutos, pSomenteEstoquePositivo, pSomenteComMovimentacao, pOpcaoFinalizacaoNegociacao));
        }
    }
}
