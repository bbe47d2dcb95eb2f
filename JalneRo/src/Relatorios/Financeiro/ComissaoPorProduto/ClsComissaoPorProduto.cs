/*
 * Builds a per-product commission report for a date range. GetByFiltros assembles one PostgreSQL
 * aggregate query over vw_itens_vendidos_devolvidos, optionally narrowed by seller and by a
 * cash-register finalization filter, and turns each grouped row into one instance. Each instance
 * keeps sold and returned figures apart, and its properties net them (sold minus returned) when
 * read. When returns are not considered, the returned figures are set to zero, so the net
 * properties equal the sold figures.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Text;
using Npgsql;
using FenvoVex;

using JalneRo.Comercial.Caixa;
using JalneRo.Administrativo.Usuario;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes;

namespace JalneRo.Relatorios.Financeiro.ComissaoPorProduto
{
    /// <summary>
    /// Read-only report row: every field is set once in the constructor and only exposed through
    /// getters.
    /// </summary>
    class ClsComissaoPorProduto : IRelComissaoPorProduto
    {
        #region Atributos

        private string _produtoCodigo;
        private string _produtoDescricao;
        private string _unidadeDescricao;
        private decimal _qtdVendida;
        private decimal _valorTotalVendido;
        /// <summary>
        /// Commission amounts are held as ClsDecimal built with a second argument of 3, and
        /// ComissaoValor does its arithmetic on these wrappers rather than on plain decimals.
        /// </summary>
        private ClsDecimal _comissaoValorVendido;
        private decimal _qtdDevolvida;
        private decimal _valorTotalDevolvido;
        private ClsDecimal _comissaoValorDevolvido;
        private DateTime _periodoIni;
        private DateTime _periodoFim;
        private ClsUsuario _vendedor;
        private TipoValorFiltro _tipoComissaoFiltro;

        #endregion

        #region Getters e Setters

        public string ProdutoCodigo
        {
            get
            {
                return this._produtoCodigo;
            }
        }

        public string ProdutoDescricao
        {
            get
            {
                return this._produtoDescricao;
            }
        }

        public string UnidadeDescricao
        {
            get
            {
                return this._unidadeDescricao;
            }
        }
        /// <summary>
        /// Net quantity, for example 10 sold and 2 returned gives 8; with returns ignored the
        /// returned quantity is 0 and this is just the sold quantity.
        /// </summary>
        public decimal ProdutoQtd
        {
            get
            {
                return this._qtdVendida - this._qtdDevolvida;
            }
        }
        /// <summary>
        /// Net sales value, computed the same way as ProdutoQtd, for example 500 sold minus 50
        /// returned gives 450.
        /// </summary>
        public decimal ProdutoTotalVendido
        {
            get
            {
                return this._valorTotalVendido - this._valorTotalDevolvido;
            }
        }

        public decimal ComissaoValor
        {
            get
            {
                decimal retorno;

                retorno = new decimal();
                // Net commission is taken from ClsDecimal.Subtract on the sold and returned
                // commission wrappers and read back through Valor.
                retorno = this._comissaoValorVendido.Subtract(this._comissaoValorDevolvido).Valor;

                return retorno;
            }
        }

        public decimal ComissaoPercentual
        {
            get
            {
                // The numeric percentage is fixed at 0; the computed percentage is exposed only as
                // text through ComissaoPercentualDisplay.
                return 0;
            }
        }

        public string ComissaoPercentualDisplay
        {
            get
            {
                decimal retorno;

                retorno = new decimal();
                // A zero net commission short-circuits to "0.00" without dividing; otherwise, for
                // example, commission 22.5 over net sales 450 gives 5.00.
                if (this.ComissaoValor != 0)
                    retorno = this.ComissaoValor / this.ProdutoTotalVendido * 100;

                return retorno.ToString("0.00");
            }
        }

        public DateTime PeriodoIni
        {
            get
            {
                return this._periodoIni;
            }
        }

        public DateTime PeriodoFim
        {
            get
            {
                return this._periodoFim;
            }
        }

        public TipoValorFiltro TipoComissaoFiltro
        {
            get
            {
                return this._tipoComissaoFiltro;
            }
        }

        public string TipoComissaoFiltroString
        {
            get
            {
                // Enum member name as text, for display in the report header.
                return this.TipoComissaoFiltro.ToString();
            }
        }

        public string NomeVendedor
        {
            get
            {
                // An empty name is returned when the report was not filtered by seller.
                if (this._vendedor != null)
                {
                    return this._vendedor.Nome;
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// True only when a seller was passed to GetByFiltros, since the same seller object is
        /// copied into every row.
        /// </summary>
        public bool HasVendedor
        {
            get
            {
                if (this._vendedor != null)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        #endregion

        #region Construtores

        public ClsComissaoPorProduto(
            string pProdutoCodigo, 
            string pProdutoDescricao, 
            string pUnidadeDescricao,
            decimal pQtdVendida, 
            decimal pValorTotalVendido, 
            decimal pComissaoValorVendido,
            decimal pQtdDevolvida, 
            decimal pValorTotalDevolvido, 
            decimal pComissaoValorDevolvido, 
            DateTime pPeriodoIni,
            DateTime pPeriodoFim,
            ClsUsuario pVendedor,
            TipoValorFiltro pTipoComissaoFiltro )
        {
            this._produtoCodigo = pProdutoCodigo;
            this._produtoDescricao = pProdutoDescricao;
            this._unidadeDescricao = pUnidadeDescricao;
            this._qtdVendida = pQtdVendida;
            this._valorTotalVendido = pValorTotalVendido;
            // Both commission values are wrapped the same way so Subtract in ComissaoValor
            // operates on matching ClsDecimal instances.
            this._comissaoValorVendido = new ClsDecimal(pComissaoValorVendido, 3);
            this._qtdDevolvida = pQtdDevolvida;
            this._valorTotalDevolvido = pValorTotalDevolvido;
            this._comissaoValorDevolvido = new ClsDecimal(pComissaoValorDevolvido, 3);
            this._periodoIni = pPeriodoIni;
            this._periodoFim = pPeriodoFim;
            this._vendedor = pVendedor;
            this._tipoComissaoFiltro = pTipoComissaoFiltro;
        }
        #endregion

        #region Metodos
        /// <summary>
        /// Builds the SQL text piece by piece, binds its parameters on the same command, runs it
        /// and maps each grouped row to an instance carrying the filter values.
        /// </summary>
        public static List<ClsComissaoPorProduto> GetByFiltros( 
            DateTime pPeriodoIni, 
            DateTime pPeriodoFim,
            ClsUsuario pVendedor, 
            TipoValorFiltro pTipoComissaoFiltro,
            bool pConsiderarDevolucao,
            OpcaoFinalizacaoCaixaFiltro pOpcaoFinalizacao)
        {
            NpgsqlCommand cmd = new NpgsqlCommand();
            StringBuilder comando = new StringBuilder();

            // Unit description and decimal places come from the view row when present, else from
            // the product's own unit; both are cast to text and reused by alias in GROUP BY.
            comando.Append(@"SELECT
	                produto.produto_codigo, 
	                produto.descricao, 
	                CASE 
			            WHEN vw_itens_vendidos_devolvidos.descricao_unidade IS NOT NULL THEN vw_itens_vendidos_devolvidos.descricao_unidade
			            ELSE prod_unidade.descricao
		            END::Text AS un_desc,
		            CASE 
			            WHEN vw_itens_vendidos_devolvidos.numero_casas_decimais_unidade IS NOT NULL THEN vw_itens_vendidos_devolvidos.numero_casas_decimais_unidade
			            ELSE prod_unidade.numero_casas_decimais
		            END::Text AS num_casas_decimais,
	                SUM(qtd_vendida) AS qtd_ven,
	                SUM(valor_total_vendido) AS valor_total_ven, ");

            // Vendido uses the commission percentage stored on each view row; any other filter
            // uses the product's current commission, for example 200 sold at 5 percent gives 10.
            if (pTipoComissaoFiltro == TipoValorFiltro.Vendido)
                comando.Append("SUM(valor_total_vendido *  vw_itens_vendidos_devolvidos.comissao_produto / 100) AS comissao_rs, ");
            else
                comando.Append("SUM(valor_total_vendido *  produto.comissao / 100) AS comissao_rs, ");

            comando.Append(@"SUM(qtd_devolvida) AS qtd_dev,
	            SUM(valor_total_devolvido) AS valor_total_dev, ");

            // Returns use the same percentage source as sales, so net commission is computed on
            // one consistent rate basis.
            if (pTipoComissaoFiltro == TipoValorFiltro.Vendido)
                comando.Append("SUM(valor_total_devolvido * vw_itens_vendidos_devolvidos.comissao_produto / 100) AS comissao_rs_dev ");
            else
                comando.Append("SUM(valor_total_devolvido * produto.comissao / 100) AS comissao_rs_dev ");

            comando.Append(@"FROM vw_itens_vendidos_devolvidos
                INNER JOIN produto USING(id_produto)
                INNER JOIN prod_unidade USING(id_prod_unidade) ");

            // With a seller, the join keeps only items whose negotiation belongs to that user;
            // without one, all sellers are summed together.
            if (pVendedor != null)
            {
                comando.Append(@"INNER JOIN negociacao ON negociacao.id_negociacao = vw_itens_vendidos_devolvidos.id_negociacao 
                    AND negociacao.id_usuario = @id_usuario ");
                cmd.Parameters.Add("@id_usuario", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pVendedor.GetId();
            }

            // MontarSql yields a condition fragment appended right after AND in the caixa join; a
            // blank result means no caixa join and no finalization restriction.
            string innerParcelasRecebidas = ComboBoxOpcaoFinalizacao.MontarSql(pOpcaoFinalizacao, EnumTipoOperacaoCaixa.QualquerTipo);
            if (!string.IsNullOrWhiteSpace(innerParcelasRecebidas))
            {
                comando.Append("INNER JOIN caixa ON caixa.id_caixa = vw_itens_vendidos_devolvidos.id_caixa AND ");
                comando.Append(innerParcelasRecebidas);
            }

            // BETWEEN includes both ends and compares timestamps, so the time part of pPeriodoFim
            // decides whether items on that last day count; grouping includes id_produto so
            // products sharing a code or description stay separate.
            comando.Append(@"WHERE vw_itens_vendidos_devolvidos.data_hora BETWEEN @periodoIni AND @periodoFim

                GROUP BY produto.id_produto,produto.produto_codigo, produto.descricao, un_desc, num_casas_decimais

                ORDER BY produto.descricao;");

            // Dates are bound as parameters rather than concatenated, and the seller id was bound
            // earlier only when its join was added.
            cmd.Parameters.Add("@periodoIni", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = pPeriodoIni;
            cmd.Parameters.Add("@periodoFim", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = pPeriodoFim;
            cmd.CommandText = comando.ToString();

            ClsBDPostgreSQL Conexao = ClsBDPostgreSQL.GetInstancia();
            List<ClsComissaoPorProduto> retorno = new List<ClsComissaoPorProduto>();
            // Runs through the shared connection instance returned by
            // ClsBDPostgreSQL.GetInstancia.
            NpgsqlDataReader dr = Conexao.ExecutaQueryComLeitura(cmd);

            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    // Return columns are always queried, but when pConsiderarDevolucao is false
                    // zeros are passed instead, so returns never reduce quantity, value or
                    // commission.
                    retorno.Add(new ClsComissaoPorProduto(
                        dr.GetString(dr.GetOrdinal("produto_codigo")),
                        dr.GetString(dr.GetOrdinal("descricao")),
                        dr.GetString(dr.GetOrdinal("un_desc")),
                        dr.GetDecimal(dr.GetOrdinal("qtd_ven")),
                        dr.GetDecimal(dr.GetOrdinal("valor_total_ven")),
                        dr.GetDecimal(dr.GetOrdinal("comissao_rs")),
                        pConsiderarDevolucao? dr.GetDecimal(dr.GetOrdinal("qtd_dev")) : 0,
                        pConsiderarDevolucao? dr.GetDecimal(dr.GetOrdinal("valor_total_dev")) : 0,
                        pConsiderarDevolucao? dr.GetDecimal(dr.GetOrdinal("comissao_rs_dev")) : 0,
                        pPeriodoIni,
                        pPeriodoFim,
                        pVendedor,
                        pTipoComissaoFiltro
                        ));
                }
            }

            // With no matching rows the loop is skipped and an empty list is returned after the
            // reader is closed.
            dr.Close();
            return retorno;
        }
        #endregion
    }
}
