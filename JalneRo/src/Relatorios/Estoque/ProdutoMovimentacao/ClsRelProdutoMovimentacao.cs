/*
 * Builds the data behind a stock movement report. The static Get reads movement rows from the
 * database view for a period and a product selection, works out a balance for each row and returns
 * them as items, while the container class pairs that list with the period for the header.
 * Balances are not read from the database but worked backwards from each product's current stock,
 * so Get has to see every movement after the period start, including those after its end, before
 * it trims the list to the period. The interface property exposes the same items as an
 * interface-typed list for report binding.
 */
namespace JalneRo.Relatorios.Estoque.ProdutoMovimentacao
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using JalneRo.Cadastros.Produto;
    using Npgsql;
    using Padroes;
    using FenvoVex;

    #region DATA OBJECT: FrmRelProdutoMovimentacao

    public class ClsRelProdutoMovimentacao : IRelProdutoMovimentacao
    {
        #region ATRIBUTOS

        private ClsPeriodo _periodo;
        private List<ClsRelProdutoMovimentacaoItem> _itens;

        #endregion ATRIBUTOS

        #region PROPRIEDADES

        // para cabeçalho
        public string PeriodoFiltrado
        {
            get
            {
                // Both ends are formatted as day/month/year with time to the second and joined by
                // " a ".
                return _periodo.DataInicial.ToString("dd/MM/yyyy HH:mm:ss") +
                    " a " + _periodo.DataFinal.ToString("dd/MM/yyyy HH:mm:ss");
            }
        }

        // para tabela
        public List<ClsRelProdutoMovimentacaoItem> Itens
        {
            get { return _itens; }
            set { _itens = value; }
        }

        #endregion PROPRIEDADES

        #region CONSTRUTORES

        public ClsRelProdutoMovimentacao(ClsPeriodo pPeriodo,
            List<ClsRelProdutoMovimentacaoItem> pItens)
        {
            _periodo = pPeriodo;
            _itens = pItens;
        }

        #endregion CONSTRUTORES

        #region INTERFACES

        /// <summary>
        /// Builds a new list on every read by casting each item to the interface, so adding to or
        /// removing from the returned list leaves _itens untouched.
        /// </summary>
        List<IRelProdutoMovimentacaoItem> IRelProdutoMovimentacao.Itens
        {
            get
            {
                List<IRelProdutoMovimentacaoItem> lista = new List<IRelProdutoMovimentacaoItem>();
                foreach (ClsRelProdutoMovimentacaoItem item in Itens)
                    lista.Add(item as IRelProdutoMovimentacaoItem);
                return lista;
            }
        }

        #endregion INTERFACES
    }

    public class ClsRelProdutoMovimentacaoItem : IRelProdutoMovimentacaoItem
    {
        #region ATRIBUTOS

        private DateTime _data;
        private ClsProduto _produto;
        /// <summary>
        /// Null means the row carries no adjustment quantity; both the display and the balance
        /// chain in Get treat null specially.
        /// </summary>
        private ClsDecimal _qtdAjuste;
        private string _tipoMovimento;
        private string _detalhes;
        /// <summary>
        /// Balance right after this row's movement, or null when it could not be worked out.
        /// </summary>
        private ClsDecimal _qtdSaldo;

        #endregion ATRIBUTOS

        #region PROPRIEDADES

        public DateTime Data
        {
            get { return _data; }
        }

        #region Produto

        public string ProdutoCodigo
        {
            get { return _produto.Codigo; }
        }

        public string ProdutoDescricao
        {
            get { return _produto.Descricao; }
        }

        public string UnidadeDescricao
        {
            get { return _produto.Unidade.Descricao; }
        }

        #endregion Produto

        public string QtdAjusteDisplay
        {
            get
            {
                // For example, 2.5 shows as "+2.5", zero shows as "0", and negatives keep the sign
                // that ToString gives them.
                if (_qtdAjuste == null)
                    return "-";
                else
                    // _qtdAjuste.Valor > decimal.Zero --> se positivo : retorna o sinal "+"
                    return _qtdAjuste.Valor > decimal.Zero ?
                        // "+" + Valor
                        "+" + _qtdAjuste.Valor.ToString() :
                        // sem sinal
                        _qtdAjuste.Valor.ToString();
            }
        }

        public string TipoMovimento
        {
            get { return _tipoMovimento; }
        }

        public string Detalhes
        {
            get { return _detalhes; }
        }

        public string TipoMovimentoComDetalhes
        {
            get
            {
                // Only the exact, case-sensitive text "Ajuste c/ Motivo" gets its details appended
                // after a colon; a null _detalhes leaves nothing after ": ".
                return _tipoMovimento.Equals("Ajuste c/ Motivo") ?
                    $"{_tipoMovimento}: {_detalhes}" :
                    _tipoMovimento;
            }
        }

        public string QtdSaldoDisplay
        {
            get { return (_qtdSaldo == null) ? "-" : _qtdSaldo.Valor.ToString(); }
        }

        #endregion PROPRIEDADES

        #region CONSTRUTORES

        public ClsRelProdutoMovimentacaoItem(
            DateTime pData,
            ClsProduto pProduto,
            ClsDecimal pQtdAjuste,
            string pTipoMovimento,
            string pDetalhes,
            ClsDecimal pQtdSaldo)
        {
            // An item needs a product and a non-blank movement type, while quantities and details
            // may be null.
            if (pProduto == null)
                throw new Exception("Produto não informado.");
            if (string.IsNullOrWhiteSpace(pTipoMovimento))
                throw new Exception("Tipo do movimento não informado.");

            _data = pData;
            _produto = pProduto;
            _qtdAjuste = pQtdAjuste;
            _tipoMovimento = pTipoMovimento;
            _detalhes = pDetalhes;
            _qtdSaldo = pQtdSaldo;
        }

        public static List<ClsRelProdutoMovimentacaoItem> Get(
            ClsPeriodo pPeriodo,
            List<ClsProduto> pProdutos)
        {
            List<ClsRelProdutoMovimentacaoItem> itens =
                new List<ClsRelProdutoMovimentacaoItem>();

            // Only the period start goes into SQL: rows after the period end are still needed,
            // because each balance is worked back from current stock through every later movement,
            // and they are dropped only after the loop.
            string sql = "SELECT * " +
                "FROM vw_movimentacao_estoque_item " +
                "WHERE data_hora > @periodoInicial AND id_produto IS NOT NULL ";

            NpgsqlCommand comando = new NpgsqlCommand();
            comando.Parameters.Add("@periodoInicial", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = pPeriodo.DataInicial;

            // An empty product list adds no IN filter, so every product with movements is read;
            // otherwise the ids are joined with commas, e.g. ids 4 and 9 give "AND id_produto IN
            // (4, 9) ".
            if (pProdutos.Count > 0)
            {
                sql += " AND id_produto IN (";
                string aux = "";
                foreach (ClsProduto produto in pProdutos)
                {
                    sql += aux + produto.GetId();
                    aux = ", ";
                }
                sql += ") ";
            }

            // The balance loop depends on this order: rows are grouped by product and run newest
            // first within each product, so the first row seen for a product is its latest
            // movement.
            sql += " ORDER BY id_produto, data_hora DESC, tipo_movimento DESC";

            comando.CommandText = sql.ToString();

            ClsBDPostgreSQL contexto = ClsBDPostgreSQL.GetInstancia();
            NpgsqlDataReader rs = contexto.ExecutaQueryComLeitura(comando);

            ClsProduto produtoPrev = null;

            while (rs.Read())
            {
                // Stays null when the previous row of the same product lacked a balance or an
                // adjustment, so one missing value leaves the balance null for every older row of
                // that product.
                ClsDecimal qtdSaldo = null;

                // The last item added marks where the current product's block of rows started.
                ClsRelProdutoMovimentacaoItem itemAnterior = itens.LastOrDefault();

                if ((itemAnterior == null) ||
                    (itemAnterior._produto.GetId() != rs.GetInt64(rs.GetOrdinal("id_produto"))))
                {
                    // Se entrou, espera que só existam movimentações APÓS a data do inventário
                    produtoPrev = ClsProduto.GetById(rs.GetInt64(rs.GetOrdinal("id_produto")));
                    // The latest movement of a product takes its current stock as the balance, and
                    // produtoPrev is reused for every following row of that product.
                    qtdSaldo = produtoPrev.GetQtdEstoque();
                }
                else
                {
                    // Going back in time, the balance before the newer movement is that movement's
                    // balance minus its adjustment; e.g. with stock 10 and a newest adjustment of
                    // +3, the next older row gets 10 − 3 = 7, and if that row adjusts −2 the one
                    // before gets 9.
                    if ((itemAnterior._qtdSaldo != null) && (itemAnterior._qtdAjuste != null))
                        qtdSaldo = itemAnterior._qtdSaldo.Subtract(itemAnterior._qtdAjuste);
                }

                itens.Add(new ClsRelProdutoMovimentacaoItem(
                    rs.GetDateTime(rs.GetOrdinal("data_hora")),
                    produtoPrev,
                    rs.IsDBNull(rs.GetOrdinal("qtd_ajuste")) ? null :
                        new ClsDecimal(rs.GetDecimal(rs.GetOrdinal("qtd_ajuste")), produtoPrev.NumeroCasasDecimais),
                    rs.GetString(rs.GetOrdinal("tipo_movimento")),
                    rs.IsDBNull(rs.GetOrdinal("detalhe")) ? null :
                        rs.GetString(rs.GetOrdinal("detalhe")),
                    qtdSaldo
                ));
            }
            rs.Close();

            // Rows at or after the period end are dropped only now, after the balances have been
            // carried through them. The whole list is then reversed, so each product's movements
            // run oldest first and products follow in descending id order.
            itens = itens
                .Where(it => it.Data < pPeriodo.DataFinal)
                .Reverse()
                .ToList();

            return (itens);
        }

        #endregion CONSTRUTORES
    }

    #endregion DATA OBJECT: FrmRelProdutoMovimentacao
}
