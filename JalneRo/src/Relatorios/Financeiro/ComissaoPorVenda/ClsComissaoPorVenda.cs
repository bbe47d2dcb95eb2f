/*
 * Builds the per-sale commission report. GetByFiltros assembles one PostgreSQL query from the
 * filter arguments, runs it through the shared ClsBDPostgreSQL instance and turns each grouped row
 * into a read-only ClsComissaoPorVenda. The query sums sold and returned values, and their
 * commissions, per sale moment, sale code, client and seller. The reading loop then optionally
 * nets returns out before building each object. Each object also carries the period and commission
 * mode it was queried with, and its display properties turn a missing seller or client into an
 * empty string.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Npgsql;
using JalneRo.Comercial.Caixa;
using JalneRo.Padroes;
using JalneRo.Administrativo.Usuario;

namespace JalneRo.Relatorios.Financeiro.ComissaoPorVenda
{

    public class ClsComissaoPorVenda : IRelComissaoPorVenda
    {
        
        private DateTime _dataVenda;
        private long _codigoVenda;
        private decimal _valorTotalVenda;
        /// <summary>
        /// Holds the commission in a FenvoVex.ClsDecimal built with 3 as its second argument;
        /// ComissaoValor reads it back through Valor.
        /// </summary>
        private FenvoVex.ClsDecimal _comissaoValor;
        private DateTime _periodoIni;
        private DateTime _periodoFim;
        private TipoValorFiltro _tipoComissaoFiltro;
        private ClsUsuario _vendedor;
        private string _nomeCliente;

        public DateTime DataVenda { get => _dataVenda; }
        public long CodigoVenda { get => _codigoVenda; }
        public decimal ValorTotalVenda { get => _valorTotalVenda; }
        /// <summary>
        /// Gives the commission as a percentage of the sale total, formatted with two decimals; a
        /// total of zero or less yields "0.00". Example: a commission of 4.9 on a total of 70 gives
        /// 4.9 / 70 * 100 = 7.00.
        /// </summary>
        public string ComissaoPercentualDisplay { get => ((ValorTotalVenda > 0 ? ComissaoValor / ValorTotalVenda * 100 : 0)).ToString("0.00"); }
        public decimal ComissaoValor { get => _comissaoValor.Valor; }
        public DateTime PeriodoIni { get => _periodoIni;}
        public DateTime PeriodoFim { get => _periodoFim; }
        public TipoValorFiltro TipoComissaoFiltro { get => _tipoComissaoFiltro; }
        public string TipoComissaoFiltroString { get => _tipoComissaoFiltro.ToString(); }
        public string NomeVendedor { get => (_vendedor != null ? _vendedor.Nome : ""); }
        /// <summary>
        /// A null name, or one made only of spaces, comes back as an empty string; any other name
        /// is returned untrimmed.
        /// </summary>
        public string NomeCliente { get => (_nomeCliente != null && _nomeCliente.Trim().Length > 0 ? _nomeCliente : ""); }

        public ClsComissaoPorVenda(DateTime pDataVenda, long pCodigoVenda, decimal pValorTotalVenda, decimal pComissaoValor, DateTime pPeriodoIni, DateTime pPeriodoFim, TipoValorFiltro pTipoComissaoFiltro, ClsUsuario pVendedor, string pNomeCliente)
        {
            this._dataVenda = pDataVenda;
            this._codigoVenda = pCodigoVenda;
            this._valorTotalVenda = pValorTotalVenda;
            this._comissaoValor = new FenvoVex.ClsDecimal(pComissaoValor, 3);
            this._periodoIni = pPeriodoIni;
            this._periodoFim = pPeriodoFim;
            this._tipoComissaoFiltro = pTipoComissaoFiltro;
            this._vendedor = pVendedor;
            this._nomeCliente = pNomeCliente;
        }

        /// <summary>
        /// Returns one item per grouped row, in the order the reader delivers them, or an empty
        /// list when nothing matches. A null pVendedor means all sellers. The period bounds are
        /// sent as timestamp parameters, and BETWEEN includes both of them.
        /// </summary>
        public static List<ClsComissaoPorVenda> GetByFiltros(DateTime pPeriodoIni, DateTime pPeriodoFim, ClsUsuario pVendedor, TipoValorFiltro pTipoComissaoFiltro, bool pConsiderarDevolucao, OpcaoFinalizacaoCaixaFiltro pOpcaoFinalizacao, bool pConsiderarServicos)
        {
            NpgsqlCommand comandoSql = new NpgsqlCommand();
            StringBuilder sql = new StringBuilder();
            NpgsqlDataReader rs = null;

            sql.Append("SELECT * FROM(");
            sql.Append("SELECT\r\n");
            sql.Append("                    cliente.nome AS nome_cliente,\r\n");
            // Every user column is selected and repeated in GROUP BY so that the reading loop can
            // rebuild a full ClsUsuario for the seller.
            sql.Append("                    usuario.id_usuario,\r\n" +
                "	                usuario.login_usuario,\r\n" +
                "	                usuario.senha,\r\n" +
                "	                usuario.perfil,\r\n" +
                "	                usuario.inativo,\r\n" +
                "                    usuario.login_habilitado,\r\n" +
                "	                usuario.nome,\r\n" +
                "                    usuario.comissao, \r\n");
            sql.Append("                    vw_itens_vendidos_devolvidos.data_hora, \r\n");
            sql.Append("	                negociacao.venda_codigo,\r\n");
            sql.Append("	                SUM(valor_total_vendido)AS valor_total_vendido, ");
            // The commission rate is the product rate plus the seller rate, each taken as 0 when
            // null, divided by 100. Example: an item sold for 200 with a product rate of 5 and a
            // seller rate of 2 adds 200 * 7 / 100 = 14. Vendido takes both rates from columns of
            // the view rows; the other branch takes produto.comissao and usuario.comissao.
            if (pTipoComissaoFiltro == TipoValorFiltro.Vendido)
                sql.Append("SUM(valor_total_vendido * (CASE WHEN comissao_produto IS NULL THEN 0 ELSE comissao_produto END + COALESCE(comissao_vendedor,0)) / 100)AS comissao_venda , ");
            else
                sql.Append("SUM(valor_total_vendido * (CASE WHEN produto.comissao IS NULL THEN 0 ELSE produto.comissao END + COALESCE(usuario.comissao,0))/ 100)AS comissao_venda , ");
            sql.Append("SUM(valor_total_devolvido)AS valor_total_devolvido, ");
            // Returned values use the same rate rule, so the returned commission can be subtracted
            // from the sold commission in the reading loop.
            if (pTipoComissaoFiltro == TipoValorFiltro.Vendido)
                sql.Append("SUM(valor_total_devolvido * (CASE WHEN comissao_produto IS NULL THEN 0 ELSE comissao_produto END + COALESCE(comissao_vendedor,0)) / 100)AS comissao_devolucao ");
            else
                sql.Append("SUM(valor_total_devolvido * (CASE WHEN produto.comissao IS NULL THEN 0 ELSE produto.comissao END + COALESCE(usuario.comissao,0)) / 100)AS comissao_devolucao ");
            sql.Append("FROM vw_itens_vendidos_devolvidos \r\n");
            sql.Append("                INNER JOIN negociacao USING(id_negociacao)                  \r\n");
            sql.Append("                LEFT JOIN cliente USING (id_cliente)\r\n");
            sql.Append("                LEFT JOIN usuario ON usuario.id_usuario = negociacao.id_usuario ");
            // The produto join is added only for Atual, the mode whose expressions read
            // produto.comissao.
            if (pTipoComissaoFiltro == TipoValorFiltro.Atual)
                sql.Append("LEFT JOIN produto ON produto.id_produto = vw_itens_vendidos_devolvidos.id_produto ");

            // MontarSql yields a condition fragment for the chosen finalization option. When the
            // fragment is blank, no caixa join is added and rows from any cash register pass. When
            // it is present, it is appended after AND, so it must read as part of the join
            // condition.
            string clausulaFinalizacao = JalneRo.Padroes.Componentes.ComboBoxOpcaoFinalizacao.MontarSql(pOpcaoFinalizacao, EnumTipoOperacaoCaixa.QualquerTipo);
            if (!string.IsNullOrWhiteSpace(clausulaFinalizacao))
            {
                sql.Append("INNER JOIN caixa ON caixa.id_caixa = vw_itens_vendidos_devolvidos.id_caixa AND ");
                sql.Append(clausulaFinalizacao);
            }
            

            sql.Append("WHERE vw_itens_vendidos_devolvidos.data_hora BETWEEN @periodoIni AND @periodoFim ");
            // Without services, only the view rows that point to a product are kept.
            if (!pConsiderarServicos)
            {
                sql.Append(
                    "AND vw_itens_vendidos_devolvidos.id_produto IS NOT NULL "
                );
            }
            if (pVendedor != null)
            {
                sql.Append("AND negociacao.id_usuario = @id_usuario ");
                comandoSql.Parameters.Add("@id_usuario", NpgsqlTypes.NpgsqlDbType.Integer).Value = pVendedor.GetId();
            }
            sql.Append("GROUP BY vw_itens_vendidos_devolvidos.data_hora, negociacao.venda_codigo, cliente.nome, \r\n" +
                "                usuario.id_usuario, usuario.login_usuario, usuario.senha,usuario.perfil, usuario.inativo, usuario.login_habilitado, usuario.nome, usuario.comissao\r\n");
            // The outer query filters the grouped totals. With returns considered, it drops sales
            // whose returned value equals the sold value, which net to zero; otherwise it drops
            // sales with nothing sold.
            sql.Append("                ORDER BY negociacao.venda_codigo ASC)AS rel ");
            if (pConsiderarDevolucao)
                sql.Append("WHERE valor_total_vendido <> valor_total_devolvido;");
            else
                sql.Append("WHERE valor_total_vendido <> 0;");
            comandoSql.Parameters.Add("@periodoIni", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = pPeriodoIni;
            comandoSql.Parameters.Add("@periodoFim", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = pPeriodoFim;
            comandoSql.CommandText = sql.ToString();

            List<ClsComissaoPorVenda> ret = new List<ClsComissaoPorVenda>();

            ClsBDPostgreSQL bd = ClsBDPostgreSQL.GetInstancia();
            try
            {
                rs = bd.ExecutaQueryComLeitura(comandoSql);
                if (rs.HasRows)
                {
                    while (rs.Read())
                    {
                        // Stays null when the left join found no user, which gives an empty
                        // NomeVendedor.
                        ClsUsuario vendedor = null;
                        decimal valorTotal = rs.GetDecimal(rs.GetOrdinal("valor_total_vendido"));
                        // With returns considered, both the total and the commission are netted.
                        // Example: sold 100 with a commission of 7 and returned 30 with a
                        // commission of 2.1 give a total of 70 and a commission of 4.9.
                        if (pConsiderarDevolucao)
                            valorTotal -= rs.GetDecimal(rs.GetOrdinal("valor_total_devolvido"));
                        decimal valorComissao = rs.GetDecimal(rs.GetOrdinal("comissao_venda"));
                        if (pConsiderarDevolucao)
                            valorComissao -= rs.GetDecimal(rs.GetOrdinal("comissao_devolucao"));
                        if (!(rs.IsDBNull(rs.GetOrdinal("id_usuario"))))
                        {
                            // The stored perfil text is converted to EnumPerfilUsuario through
                            // ClsEnums.Find before the seller is built.
                            vendedor = new ClsUsuario(rs.GetInt64(rs.GetOrdinal("id_usuario")),
                                rs.GetString(rs.GetOrdinal("login_usuario")),
                                rs.GetString(rs.GetOrdinal("senha")),
                                (JalneRo.Administrativo.Usuario.Perfil.EnumPerfilUsuario)FenvoVex.ClsStatica.ClsEnums.Find(typeof(JalneRo.Administrativo.Usuario.Perfil.EnumPerfilUsuario), rs.GetString(rs.GetOrdinal("perfil")),false),
                                rs.GetBoolean(rs.GetOrdinal("inativo")),
                                rs.GetBoolean(rs.GetOrdinal("login_habilitado")),
                                rs.GetString(rs.GetOrdinal("nome")),
                                rs.GetDecimal(rs.GetOrdinal("comissao"))
                            );
                        }
                        ret.Add(new ClsComissaoPorVenda(rs.GetDateTime(rs.GetOrdinal("data_hora")),rs.GetInt64(rs.GetOrdinal("venda_codigo")), valorTotal, valorComissao,pPeriodoIni, pPeriodoFim, pTipoComissaoFiltro, vendedor, rs.IsDBNull(rs.GetOrdinal("nome_cliente"))?"":rs.GetString(rs.GetOrdinal("nome_cliente"))));
                    }
                }
                return ret;
            }
            finally
            {
                // rs stays null if the query call throws, so it is checked before the reader is
                // closed.
                if (rs != null)
                    if (!rs.IsClosed)
                        rs.Close();

            }
        }



    }
}
