/*
 * Builds a per-product report of stock movements from one aggregated PostgreSQL query, with
 * optional filters for period, product list and cash finalization option. Each result row becomes
 * an item holding net sale, entry and transfer figures, both as quantities and as values. Items
 * are sorted into a quantity list and a value list depending on which of their figures are
 * nonzero. The report's ExibirQtdOuValor flag picks which list Itens returns, and items read the
 * same flag through their Owner to pick which figure to expose. Filtrar must run before Itens has
 * content, and each call clears and refills both lists.
 */
using FenvoVex;
using JalneRo.Cadastros.Produto;
using JalneRo.Comercial.Caixa;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes;
using Npgsql;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JalneRo.Relatorios.Comercial.OperacoesPorProduto
{
    public class ClsRelOperacoesPorProduto : IRelOperacoesPorProduto
    {
        /// <summary>
        /// Null means no period filter, and FiltroPeriodo then yields an empty string.
        /// </summary>
        private ClsPeriodo _periodoFiltrado = null;
        public string FiltroPeriodo
        {
            get
            {
                // Display text for the active period, built with the default DateTime formatting
                // as "start a end".
                return _periodoFiltrado != null ? _periodoFiltrado.DataInicial.ToString() + " a " + _periodoFiltrado.DataFinal.ToString() : "";
            }
        }

        private OpcaoFinalizacaoCaixaFiltro _opcaoFinalizacaoFiltrada = OpcaoFinalizacaoCaixaFiltro.QualquerOpcao;
        public string FiltroOpcaoFinalizacao
        {
            get
            {
                // Empty when no finalization option is filtered; otherwise the enum's description
                // text.
                return _opcaoFinalizacaoFiltrada != OpcaoFinalizacaoCaixaFiltro.QualquerOpcao ? FenvoVex.ClsStatica.ClsEnums.ObterDescricao(_opcaoFinalizacaoFiltrada) : "";
            }
        }

        /// <summary>
        /// True selects quantities and false selects monetary values; quantities are the default.
        /// </summary>
        private bool _exibirQtdOuValor = true;
        public bool ExibirQtdOuValor
        {
            get
            {
                return _exibirQtdOuValor;
            }
            set
            {
                _exibirQtdOuValor = value;
            }
        }

        /// <summary>
        /// Kept separate because an item can qualify for one list and not the other; the same item
        /// object may sit in both.
        /// </summary>
        private List<IRelOperacoesPorProdutoItem> _itensQtd = new List<IRelOperacoesPorProdutoItem>();
        private List<IRelOperacoesPorProdutoItem> _itensValor = new List<IRelOperacoesPorProdutoItem>();
        public List<IRelOperacoesPorProdutoItem> Itens
        {
            get
            {
                // Switching the flag changes the returned list without re-running the query.
                if (ExibirQtdOuValor)
                    return _itensQtd;
                else
                    return _itensValor;
            }
        }

        public ClsRelOperacoesPorProduto()
        {
        }

        /// <summary>
        /// An invalid period throws before any state changes, so previous filters and lists
        /// survive; otherwise filters are stored and both lists are emptied before querying.
        /// </summary>
        public void Filtrar(ClsPeriodo pPeriodo = null, List<ClsProduto> pProdutos = null, OpcaoFinalizacaoCaixaFiltro pOpcaoFinalizacaoNegociacao = OpcaoFinalizacaoCaixaFiltro.QualquerOpcao)
        {
            // Equal start and end dates are accepted.
            if (pPeriodo != null && pPeriodo.DataInicial > pPeriodo.DataFinal)
                throw new Exception("Período inválido.");

            _periodoFiltrado = pPeriodo;
            _opcaoFinalizacaoFiltrada = pOpcaoFinalizacaoNegociacao;
            _itensQtd.Clear();
            _itensValor.Clear();

            NpgsqlCommand lCmd = new NpgsqlCommand();
            // A fresh connection is created for each call; it is opened inside the try below and
            // closed in the finally block.
            lCmd.Connection = ClsBDPostgreSQL.GetNewConnectionEmRede(false, false);

            // Each conditional SUM adds a movement row's quantity or net value only to the column
            // for its movement type, so one grouped row per product carries every type's totals
            // side by side.
            lCmd.CommandText += @"
                SELECT 
	                produto.produto_codigo,
	                produto.descricao,
	                produto.qtd_estoque,
                    prod_unidade.descricao AS UN,
	                SUM(CASE WHEN mov.tipo_movimentacao_estoque = @tipoDevolucaoCliente THEN mov.qtd ELSE 0 END) AS qtd_devolucao_cliente,
	                SUM(CASE WHEN mov.tipo_movimentacao_estoque = @tipoDevolucaoCliente THEN mov.valor_total_liquido ELSE 0 END) AS valor_total_liquido_devolucao_cliente,
	                SUM(CASE WHEN mov.tipo_movimentacao_estoque = @tipoDevolucaoFornecedor THEN mov.qtd ELSE 0 END) AS qtd_devolucao_fornecedor,
	                SUM(CASE WHEN mov.tipo_movimentacao_estoque = @tipoDevolucaoFornecedor THEN mov.valor_total_liquido ELSE 0 END) AS valor_total_liquido_devolucao_fornecedor,
	                SUM(CASE WHEN mov.tipo_movimentacao_estoque = @tipoEntrada THEN mov.qtd ELSE 0 END) AS qtd_entrada,
	                SUM(CASE WHEN mov.tipo_movimentacao_estoque = @tipoEntrada THEN mov.valor_total_liquido ELSE 0 END) AS valor_total_liquido_entrada,
	                SUM(CASE WHEN mov.tipo_movimentacao_estoque = @tipoTransferenciaEntrada THEN mov.qtd ELSE 0 END) AS qtd_transferencia_entrada,
	                SUM(CASE WHEN mov.tipo_movimentacao_estoque = @tipoTransferenciaEntrada THEN mov.valor_total_liquido ELSE 0 END) AS valor_total_liquido_transferencia_entrada,
	                SUM(CASE WHEN mov.tipo_movimentacao_estoque = @tipoTransferenciaSaida THEN mov.qtd ELSE 0 END) AS qtd_transferencia_saida,
	                SUM(CASE WHEN mov.tipo_movimentacao_estoque = @tipoTransferenciaSaida THEN mov.valor_total_liquido ELSE 0 END) AS valor_total_liquido_transferencia_saida,
	                SUM(CASE WHEN mov.tipo_movimentacao_estoque = @tipoVenda THEN mov.qtd ELSE 0 END) AS qtd_venda,
	                SUM(CASE WHEN mov.tipo_movimentacao_estoque = @tipoVenda THEN mov.valor_total_liquido ELSE 0 END) AS valor_total_liquido_venda";

            // Bound by name and reused later in the join and in the finalization condition, so
            // every part of the query sees the same type codes.
            lCmd.Parameters.Add("@tipoDevolucaoCliente", NpgsqlTypes.NpgsqlDbType.Integer).Value = 10;
            lCmd.Parameters.Add("@tipoDevolucaoFornecedor", NpgsqlTypes.NpgsqlDbType.Integer).Value = 20;
            lCmd.Parameters.Add("@tipoEntrada", NpgsqlTypes.NpgsqlDbType.Integer).Value = 30;
            lCmd.Parameters.Add("@tipoTransferenciaEntrada", NpgsqlTypes.NpgsqlDbType.Integer).Value = 40;
            lCmd.Parameters.Add("@tipoTransferenciaSaida", NpgsqlTypes.NpgsqlDbType.Integer).Value = 50;
            lCmd.Parameters.Add("@tipoVenda", NpgsqlTypes.NpgsqlDbType.Integer).Value = 60;

            lCmd.CommandText += @"
                FROM 
	                vw_movimentacao_estoque_item_com_valor AS mov 
	                INNER JOIN produto using (id_produto)
                    INNER JOIN prod_unidade using (id_prod_unidade)";

            // pOpcaoFinalizacaoNegociacao
            string strOpcaoFinalizacao = ComboBoxOpcaoFinalizacao.MontarSql(pOpcaoFinalizacaoNegociacao, EnumTipoOperacaoCaixa.QualquerTipo);
            // The caixa join is added only when the option filter produces SQL, because the WHERE
            // fragment added later depends on it; it only matches sale and customer-return
            // movements.
            if (!string.IsNullOrWhiteSpace(strOpcaoFinalizacao))
            {
                lCmd.CommandText += @"
                    -- Opção finalização
                    LEFT JOIN caixa ON caixa.id_caixa = id_movimentacao_estoque AND tipo_movimentacao_estoque IN (@tipoVenda, @tipoDevolucaoCliente) ";
            }

            // Holds the keyword for the next condition: WHERE for the first one, then AND. With a
            // period and products set, the clause becomes "WHERE mov.data_hora BETWEEN ... AND
            // id_produto IN (...)".
            string lCondicionaisFixos = @"
                WHERE ";

            // Período
            if (pPeriodo != null)
            {
                // BETWEEN includes both boundary timestamps.
                lCmd.CommandText += lCondicionaisFixos + "mov.data_hora BETWEEN @data_inicial AND @data_final";
                lCmd.Parameters.Add("@data_inicial", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = pPeriodo.DataInicial;
                lCmd.Parameters.Add("@data_final", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = pPeriodo.DataFinal;
                lCondicionaisFixos = @"
                    AND ";
            }

            // pProdutos
            if (pProdutos != null && pProdutos.Count > 0)
            {
                // An empty list is skipped just like null, so all products are included. Ids 3 and
                // 7 produce "id_produto IN (3, 7)".
                lCmd.CommandText += lCondicionaisFixos + String.Format("id_produto IN ({0})", String.Join(", ", pProdutos.Select(it => it.GetId().ToString())));
                lCondicionaisFixos = @"
                    AND ";
            }

            // pOpcaoFinalizacaoNegociacao
            if (!string.IsNullOrWhiteSpace(strOpcaoFinalizacao))
            {
                // The finalization condition restricts only sale and customer-return rows;
                // movements of every other type pass regardless of the option.
                lCmd.CommandText += lCondicionaisFixos + $@"
                        (
                            {strOpcaoFinalizacao}
                            OR tipo_movimentacao_estoque NOT IN (@tipoVenda, @tipoDevolucaoCliente) 
                        ) ";
                lCondicionaisFixos = @"
                    AND ";
            }

            // Groups by every non-aggregated selected column, giving one row per product and unit.
            lCmd.CommandText += @"
                GROUP BY 
	                produto.produto_codigo, produto.descricao, produto.qtd_estoque, prod_unidade.descricao";

            // Rows come back ordered by product description, then unit.
            lCmd.CommandText += @"
                ORDER BY 
	                produto.descricao, prod_unidade.descricao;";

            NpgsqlDataReader lDr = null;
            try
            {
                lCmd.Connection.Open();

                lDr = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(lCmd);

                while (lDr.Read())
                {
                    // Each net figure is an outflow minus its reverse: sale minus customer return,
                    // entry minus supplier return, transfer out minus transfer in. For example,
                    // qtd_venda 10 and qtd_devolucao_cliente 2 give QtdTotalVenda 8.
                    ClsRelOperacoesPorProdutoItem it = new ClsRelOperacoesPorProdutoItem(
                        this,
                        lDr.GetString(lDr.GetOrdinal("produto_codigo")),
                        lDr.GetString(lDr.GetOrdinal("descricao")),
                        lDr.GetDecimal(lDr.GetOrdinal("qtd_estoque")),
                        lDr.GetString(lDr.GetOrdinal("UN")),

                        (lDr.GetDecimal(lDr.GetOrdinal("valor_total_liquido_venda")) - lDr.GetDecimal(lDr.GetOrdinal("valor_total_liquido_devolucao_cliente"))),
                        lDr.GetDecimal(lDr.GetOrdinal("valor_total_liquido_entrada")) - lDr.GetDecimal(lDr.GetOrdinal("valor_total_liquido_devolucao_fornecedor")),
                        (lDr.GetDecimal(lDr.GetOrdinal("valor_total_liquido_transferencia_saida")) - lDr.GetDecimal(lDr.GetOrdinal("valor_total_liquido_transferencia_entrada"))),

                        (lDr.GetDecimal(lDr.GetOrdinal("qtd_venda")) - lDr.GetDecimal(lDr.GetOrdinal("qtd_devolucao_cliente"))),
                        lDr.GetDecimal(lDr.GetOrdinal("qtd_entrada")) - lDr.GetDecimal(lDr.GetOrdinal("qtd_devolucao_fornecedor")),
                        (lDr.GetDecimal(lDr.GetOrdinal("qtd_transferencia_saida")) - lDr.GetDecimal(lDr.GetOrdinal("qtd_transferencia_entrada"))));

                    // A product is listed only when at least one net figure of that kind is
                    // nonzero. Sales of 5 fully offset by returns of 5 give 0, so with no entries
                    // or transfers it is dropped from that list.
                    if ((it.ValorTotalEntrada != 0 || it.ValorTotalTransferencia != 0) || it.ValorTotalVenda != 0)
                        _itensValor.Add(it);

                    if ((it.QtdTotalEntrada != 0 || it.QtdTotalTransferencia != 0) || it.QtdTotalVenda != 0)
                        _itensQtd.Add(it);
                }
            }
            finally
            {
                // See the 'Make Sure to Close Data Readers' section of http://www.codeproject.com/Articles/97249/NET-MySQL-Performance-Optimization-and-Benchmarkin
                if (lDr != null && !lDr.IsClosed)
                    lDr.Close();

                // Runs even when reading throws, so the connection from this call is not left
                // open.
                if (lCmd.Connection.State != System.Data.ConnectionState.Closed)
                    lCmd.Connection.Close();
            }
        }


    }

    /// <summary>
    /// One report row holding a product's descriptive data and net totals, with pass-through
    /// properties that follow the owning report's display flag.
    /// </summary>
    public class ClsRelOperacoesPorProdutoItem : IRelOperacoesPorProdutoItem
    {
        /// <summary>
        /// Read on every access of the QtdOuValor properties, so it must be set before they are
        /// used.
        /// </summary>
        public IRelOperacoesPorProduto Owner { get; set; }
        public string CodigoProduto { get; set; }
        public string DescricaoProduto { get; set; }
        public decimal EstoqueProduto { get; set; }
        public string UnidadeProduto { get; set; }

        public decimal ValorTotalVenda { get; set; }
        public decimal ValorTotalEntrada { get; set; }
        public decimal ValorTotalTransferencia { get; set; }

        public decimal QtdTotalVenda { get; set; }
        public decimal QtdTotalEntrada { get; set; }
        public decimal QtdTotalTransferencia { get; set; }

        /// <summary>
        /// Returns the quantity or value depending on the owner's flag at read time, so toggling
        /// the flag changes the displayed figures without rebuilding items.
        /// </summary>
        public decimal QtdOuValorTotalVenda
        {
            get
            {
                if (Owner.ExibirQtdOuValor)
                    return QtdTotalVenda;
                else
                    return ValorTotalVenda;
            }
        }

        public decimal QtdOuValorTotalEntrada
        {
            get
            {
                if (Owner.ExibirQtdOuValor)
                    return QtdTotalEntrada;
                else
                    return ValorTotalEntrada;
            }
        }

        public decimal QtdOuValorTotalTransferencia
        {
            get
            {
                if (Owner.ExibirQtdOuValor)
                    return QtdTotalTransferencia;
                else
                    return ValorTotalTransferencia;
            }
        }

        /// <summary>
        /// Stores the given figures as they are; the net subtractions are already done by the
        /// caller in Filtrar.
        /// </summary>
        public ClsRelOperacoesPorProdutoItem(
            IRelOperacoesPorProduto pOwner, 
            string pCodigoProduto, 
            string pDescricaoProduto,
            decimal pEstoqueProduto,
            string pUnidadeProduto,
            decimal pValorTotalVenda, 
            decimal pValorTotalEntrada, 
            decimal pValorTotalTransferencia, 
            decimal pQtdTotalVenda, 
            decimal pQtdTotalEntrada, 
            decimal pQtdTotalTransferencia)
        {
            Owner = pOwner;
            CodigoProduto = pCodigoProduto;
            DescricaoProduto = pDescricaoProduto;
            EstoqueProduto = pEstoqueProduto;
            UnidadeProduto = pUnidadeProduto;
            ValorTotalVenda = pValorTotalVenda;
            ValorTotalEntrada = pValorTotalEntrada;
            ValorTotalTransferencia = pValorTotalTransferencia;
            QtdTotalVenda = pQtdTotalVenda;
            QtdTotalEntrada = pQtdTotalEntrada;
            QtdTotalTransferencia = pQtdTotalTransferencia;
        }
    }
}
