/*
 * Builds an ABC curve report. Filtrar stores the chosen filters and loads per-product quantity and
 * value sold through ClsRelEstoqueCurvaABCItem.Get. It then ranks the rows from highest to lowest
 * sales and gives each one its share, its running totals and a category of A, B or C. Itens
 * exposes the ranked list, and the text properties describe the filters that were applied.
 * Observacoes and PercA to PercC read the state left by the last Filtrar call; before any call
 * they work from the defaults and an empty list.
 */
using JalneRo.Comercial.Caixa;
using FenvoVex;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace JalneRo.Relatorios.Estoque.GerenciaEstoque.CurvaABC
{
    public class ClsRelEstoqueCurvaABC: IRelEstoqueCurvaABC
    {
        /// <summary>
        /// Filtrar clears and refills this same instance, so a caller holding the list from Itens
        /// sees the new contents, or an empty list if Filtrar throws after clearing.
        /// </summary>
        private List<ClsRelEstoqueCurvaABCItem> _itens = new List<ClsRelEstoqueCurvaABCItem>();
        private ClsPeriodo _periodo;

        /// <summary>
        /// Cut-offs used when grouping by share of products: the first 20% of ranked items, the
        /// next 30% and the last 50%.
        /// </summary>
        private static readonly decimal[] PercProdutosABC = { 20, 30, 50 };
        /// <summary>
        /// Cut-offs used when grouping by running share of sales: up to 80% of sales, the next 15%
        /// and the remaining 5%.
        /// </summary>
        private static readonly decimal[] PercApuracaoABC = { 80, 15, 5 };

        private EnumTipoAgrupadorAbc _tipoAgrupadorAbc = EnumTipoAgrupadorAbc.PercentualVendas;
        private EnumTipoOrdenacao _tipoApuracao = EnumTipoOrdenacao.QuantidadeVendida;

        private OpcaoFinalizacaoCaixaFiltro _opcaoFinalizacaoNegociacao = OpcaoFinalizacaoCaixaFiltro.QualquerOpcao;
        private bool _produtosSemVendas = false;
        private bool _produtosInativos = false;

        public List<ClsRelEstoqueCurvaABCItem> Itens => _itens;
        public string PeriodoFiltrado => _periodo != null ? _periodo.DataInicial.ToString("dd/MM/yyyy HH:mm") + " a " + _periodo.DataFinal.ToString("dd/MM/yyyy HH:mm") : "";
        /// <summary>
        /// Empty for QualquerOpcao, so the report shows no finalisation filter.
        /// </summary>
        public string OpcaoFinalizacaoFiltrada => _opcaoFinalizacaoNegociacao != OpcaoFinalizacaoCaixaFiltro.QualquerOpcao ? ClsStatica.ClsEnums.ObterDescricao((Enum)_opcaoFinalizacaoNegociacao) : "";
        public string TipoAgrupadorAbcFiltrado => ClsStatica.ClsEnums.ObterDescricao(_tipoAgrupadorAbc);
        public string TipoApuracaoFiltrada => ClsStatica.ClsEnums.ObterDescricao(_tipoApuracao);

        public string Observacoes {
            get {
                StringBuilder sb = new StringBuilder();

                // Items are split by the category Filtrar assigned; Max below then takes the
                // highest running total inside each group.
                List<ClsRelEstoqueCurvaABCItem> gA = _itens.FindAll(it => it.CategoriaAbc == "A");
                List<ClsRelEstoqueCurvaABCItem> gB = _itens.FindAll(it => it.CategoriaAbc == "B");
                List<ClsRelEstoqueCurvaABCItem> gC = _itens.FindAll(it => it.CategoriaAbc == "C");

                decimal valorMostradoProdutosSubGrupoA = 0;
                decimal valorMostradoTotalVendasSubGrupoA = 0;

                decimal valorMostradoProdutosSubGrupoB = 0;
                decimal valorMostradoTotalVendasSubGrupoB = 0;

                decimal valorMostradoProdutosSubGrupoC = 0;
                decimal valorMostradoTotalVendasSubGrupoC = 0;

                string formatoTexto = "* Grupo {0}: Representa os {1}% de produtos, responsáveis por {2}% do total de vendas";

                if (gA.Count > 0)
                {
                    valorMostradoProdutosSubGrupoA = gA.Max(it => it.SaldoPercentualProdutos);
                    valorMostradoTotalVendasSubGrupoA = gA.Max(it => it.SaldoPercentualApuracao);

                    if (sb.Length > 0) sb.AppendLine();
                    sb.Append(string.Format(formatoTexto, gA.FirstOrDefault().CategoriaAbc, valorMostradoProdutosSubGrupoA.ToString("0.0"), valorMostradoTotalVendasSubGrupoA.ToString("0.0")));

                }

                if (gB.Count > 0)
                {
                    // Subtracting A's running totals leaves B's own share; for example, A maxima
                    // of 20/78 and B maxima of 50/93 show B as 30.0% of products and 15.0% of
                    // sales. If A is empty its values stay 0, and B shows its full running totals.
                    valorMostradoProdutosSubGrupoB = gB.Max(it => it.SaldoPercentualProdutos) - valorMostradoProdutosSubGrupoA;
                    valorMostradoTotalVendasSubGrupoB = gB.Max(it => it.SaldoPercentualApuracao) - valorMostradoTotalVendasSubGrupoA;

                    if (sb.Length > 0) sb.AppendLine();
                    sb.Append(string.Format(formatoTexto, gB.FirstOrDefault().CategoriaAbc, valorMostradoProdutosSubGrupoB.ToString("0.0"), valorMostradoTotalVendasSubGrupoB.ToString("0.0")));
                }

                if (gC.Count > 0)
                {
                    // The values shown for A and B add up to the highest running total before C,
                    // so C shows only its own part; for example, 100 - 20 - 30 = 50% of products.
                    valorMostradoProdutosSubGrupoC = gC.Max(it => it.SaldoPercentualProdutos) - valorMostradoProdutosSubGrupoA - valorMostradoProdutosSubGrupoB;
                    valorMostradoTotalVendasSubGrupoC = gC.Max(it => it.SaldoPercentualApuracao) - valorMostradoTotalVendasSubGrupoA - valorMostradoTotalVendasSubGrupoB;

                    if (sb.Length > 0) sb.AppendLine();
                    sb.Append(string.Format(formatoTexto, gC.FirstOrDefault().CategoriaAbc, valorMostradoProdutosSubGrupoC.ToString("0.0"), valorMostradoTotalVendasSubGrupoC.ToString("0.0")));
                }

                if (sb.Length > 0) sb.AppendLine();
                sb.Append("* Os totais de venda já consideram devoluções");

                if (sb.Length > 0) sb.AppendLine();
                sb.Append("* A coluna '%' indica quanto as vendas do produto representam no total das vendas");

                return sb.ToString();
            }
        }

        /// <summary>
        /// The upper bound of A is 20 under product grouping and 80 otherwise. Filtrar compares
        /// running totals only against PercA and PercA+PercB, and it does not use PercC.
        /// </summary>
        public decimal PercA => _tipoAgrupadorAbc == EnumTipoAgrupadorAbc.PercentualProdutos ? PercProdutosABC[0] : PercApuracaoABC[0];
        public decimal PercB => _tipoAgrupadorAbc == EnumTipoAgrupadorAbc.PercentualProdutos ? PercProdutosABC[1] : PercApuracaoABC[1];
        public decimal PercC => _tipoAgrupadorAbc == EnumTipoAgrupadorAbc.PercentualProdutos ? PercProdutosABC[2] : PercApuracaoABC[2];

        public void Filtrar(ClsPeriodo pPeriodo, List<JalneRo.Cadastros.Produto.ClsProduto> pProdutos, OpcaoFinalizacaoCaixaFiltro pOpcaoFinalizacaoNegociacao, EnumTipoAgrupadorAbc pTipoAgrupadorAbc, EnumTipoOrdenacao pTipoApuracao, bool pProdutosSemVendas, bool pProdutosInativos)
        {
            _periodo = pPeriodo;
            _opcaoFinalizacaoNegociacao = pOpcaoFinalizacaoNegociacao;
            _tipoAgrupadorAbc = pTipoAgrupadorAbc;
            _tipoApuracao = pTipoApuracao;
            _produtosSemVendas = pProdutosSemVendas;
            _produtosInativos = pProdutosInativos;

            _itens.Clear();

            // Ranked in descending order by the chosen measure, with ties broken by the other
            // measure and then by description, so the running totals start from the best sellers.
            List<ClsRelEstoqueCurvaABCItem> listItens = ClsRelEstoqueCurvaABCItem.Get(pPeriodo, pProdutos, pOpcaoFinalizacaoNegociacao, pProdutosSemVendas, pProdutosInativos)
                .OrderByDescending(it => pTipoApuracao == EnumTipoOrdenacao.QuantidadeVendida ? it.QtdVendida : it.ValorVendido)
                .ThenByDescending(it => pTipoApuracao != EnumTipoOrdenacao.QuantidadeVendida ? it.QtdVendida : it.ValorVendido)
                .ThenBy(it => it.DescricaoProduto).ToList();

            // An empty result would otherwise divide by zero in percPerItem.
            if (listItens.Count == 0)
                throw new Exception("Nenhum resultado encontrado.");

            // Each item's equal share of the product count: 10 items give 10 each, and 3 items
            // give 33.33... each.
            decimal percPerItem = 1.0M / (decimal)listItens.Count * 100;

            decimal totalQtdVenda = listItens.Sum(it => it.QtdVendida);
            decimal totalValorVenda = listItens.Sum(it => it.ValorVendido);

            decimal totalPercentualVendido = 0;

            for (int i=0; i < listItens.Count; i++)
            {
                ClsRelEstoqueCurvaABCItem it = listItens[i];

                it.PercentualProduto = percPerItem;
                // The running product share: with 10 items the 2nd item gets 20 and the 5th gets
                // 50.
                it.SaldoPercentualProdutos = ((decimal)(i + 1) * percPerItem);

                // The share of total quantity or of total value, following the chosen measure;
                // when that total is not positive, every share is 0.
                it.PercentualApuracao = _tipoApuracao == EnumTipoOrdenacao.QuantidadeVendida ?
                    (totalQtdVenda > 0 ? it.QtdVendida / totalQtdVenda * 100 : 0) :
                    (totalValorVenda > 0 ? it.ValorVendido / totalValorVenda * 100 : 0);

                totalPercentualVendido += it.PercentualApuracao;

                it.SaldoPercentualApuracao = totalPercentualVendido;

                // Under product grouping with 10 items, items 1 and 2 (10, 20) go to A, items 3 to
                // 5 (up to 50) go to B and items 6 to 10 go to C. Under sales grouping with no
                // sales at all, every running total is 0, so every item falls in A.
                decimal valorSelecaoFaixaClassificacao = _tipoAgrupadorAbc == EnumTipoAgrupadorAbc.PercentualProdutos ? it.SaldoPercentualProdutos : it.SaldoPercentualApuracao;

                if (valorSelecaoFaixaClassificacao <= PercA)
                    it.CategoriaAbc = "A";
                else if (valorSelecaoFaixaClassificacao <= (PercA+PercB))
                    it.CategoriaAbc = "B";
                else
                    it.CategoriaAbc = "C";
            }

            _itens.AddRange(listItens);
        }
    }
}
