/*
 * Loads sales in a date range from PostgreSQL and pairs them with the optional client for the
 * sales-by-client report. The static Get builds one SQL query from the chosen filters and binds
 * the period and id parameters. It reads each row into a ClsRelVendaPorClienteItem and adds it to
 * the list the new instance already holds. The client properties and PeriodoFiltrado feed the
 * report header, and Vendas feeds the detail rows.
 */
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.Produto;
using JalneRo.Comercial.Caixa;
using JalneRo.Comercial.Negociacao;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes;
using Npgsql;
using NpgsqlTypes;
using System;
using System.Collections.Generic;

namespace JalneRo.Relatorios.Comercial.Venda.Cliente
{
    internal class ClsRelVendaPorCliente : IRelVendaPorCliente
    {
        #region Propriedades.

        private ClsClienteFull _cliente;
        private List<ClsRelVendaPorClienteItem> _vendas;

        public string ClienteNome
        {
            get { return (_cliente !=null) ? _cliente.Nome : ""; }
        }

        public string ClienteCidade
        {
            get { return (_cliente != null) ? _cliente.CidadeDescricao : ""; }
        }

        /// <summary>
        /// Returns the client's e-mail followed by " - " and the first phone, or only the phone
        /// when the e-mail is empty. With an e-mail but no phone the result ends in " - ", and with
        /// no client it is empty.
        /// </summary>
        public string ClienteContato
        {
            get 
            {
                if (_cliente != null)
                {
                    string fone = "";
                    if (_cliente.Fones != null && _cliente.Fones.Count > 0)
                    {
                        fone = _cliente.Fones[0].Fone;
                    }

                    return (_cliente.Email != "") ? _cliente.Email + " - " + fone : fone;
                }
                else
                    return "";
            }
        }

        public List<ClsRelVendaPorClienteItem> Vendas
        {
            get { return _vendas; }
        }

        /// <summary>
        /// True only when Get received a client, which also limits the query to that client's
        /// sales.
        /// </summary>
        public bool TemCliente
        { get { return _cliente != null; } }

        private DateTime _periodoIni;
        private DateTime _periodoFim;

        public string PeriodoFiltrado
        {
            // Shows both ends with date and time, joined by " a ", matching the inclusive BETWEEN
            // range used in the query.
            get { return _periodoIni.ToString("dd/MM/yyyy HH:mm:ss") + " a " + _periodoFim.ToString("dd/MM/yyyy HH:mm:ss"); }
        }

        #endregion

        #region Construtor.

        public ClsRelVendaPorCliente(DateTime pPeriodoIni, DateTime pPeriodoFim, ClsClienteFull pCliente, List<ClsRelVendaPorClienteItem> pVendas)
        {
            _periodoIni = pPeriodoIni;
            _periodoFim = pPeriodoFim;
            _cliente = pCliente;
            _vendas = pVendas;
        }

        #endregion

        #region Método estático Get.

        /// <summary>
        /// Combines the filters with AND. The period always applies; the last-sale-per-client,
        /// product, client, seller and finishing-option filters apply only when given. Sales with a
        /// zero total and inactive cash entries are always left out.
        /// </summary>
        public static ClsRelVendaPorCliente Get(DateTime pPeriodoIni, DateTime pPeriodoFim, ClsClienteFull pCliente, ClsUsuario pVendedor, OpcaoFinalizacaoCaixaFiltro pOpcaoFinalizacao, List<ClsProduto> pProdutos,
                                                Boolean pConsiderarSomenteUltimaVendaPorCliente)
        {
            List<ClsRelVendaPorClienteItem> vendas = new List<ClsRelVendaPorClienteItem>();
            // The instance is created with the same list the reader fills later through _vendas,
            // so it is returned already populated.
            ClsRelVendaPorCliente relVendaCliente = new ClsRelVendaPorCliente(pPeriodoIni, pPeriodoFim, pCliente, vendas);

            //Filtro de produtos.
            string filtrarPorProduto = "";

            // Builds a subquery that keeps only sales containing at least one of the products:
            // with ids 3 and 7 the text ends in "id_produto IN ( 3, 7))". An empty list leaves the
            // filter empty, so sales of every product count.
            foreach (ClsProduto produto in pProdutos)
            {
                if (pProdutos.IndexOf(produto) == 0)
                    filtrarPorProduto = " AND negociacao.id_negociacao IN (SELECT id_negociacao FROM negociacao_item_vendido WHERE id_negociacao = negociacao.id_negociacao AND id_produto IN ( ";

                filtrarPorProduto += produto.GetId().ToString();

                if (pProdutos.IndexOf(produto) == pProdutos.Count - 1)
                    filtrarPorProduto += "))";
                else
                    filtrarPorProduto += ", ";
            }

            //Vendas por cliente
            string SQLUltimasVendasPorCliente = "";
            // Keeps only the highest negotiation id per client among nonzero sales in the period,
            // which also drops sales without a client. It reuses the period parameters bound
            // below.
            if (pConsiderarSomenteUltimaVendaPorCliente)

                SQLUltimasVendasPorCliente = " AND negociacao.id_negociacao IN ( SELECT MAX(id_negociacao) FROM negociacao INNER JOIN caixa USING(id_negociacao) WHERE caixa.data_hora BETWEEN " +
                                             "@periodo_ini AND @periodo_fim AND negociacao.valor_total_venda <> 0 AND id_cliente IS NOT NULL GROUP BY id_cliente) ";

            NpgsqlCommand cmd = new NpgsqlCommand();
            // The period parameters are bound before the SQL is assembled, because both the main
            // WHERE and the optional subquery refer to them.
            cmd.Parameters.Add("@periodo_ini", NpgsqlDbType.Timestamp).Value = pPeriodoIni;
            cmd.Parameters.Add("@periodo_fim", NpgsqlDbType.Timestamp).Value = pPeriodoFim;
            string sql = @"
                SELECT
                    caixa.data_hora,
                    negociacao.venda_codigo,
                    negociacao.valor_entrada,
                    negociacao.valor_total_venda,
                    negociacao.opcao_pagamento,
                    cliente.nome AS cliente_nome,
                    usuario.nome AS vendedor,
                    cliente_participante.nome AS participante_nome,
                    caixa.coo
                FROM negociacao
                INNER JOIN caixa ON caixa.id_negociacao = negociacao.id_negociacao
                LEFT JOIN usuario ON usuario.id_usuario = negociacao.id_usuario
                LEFT JOIN cliente ON cliente.id_cliente = negociacao.id_cliente 
                LEFT JOIN cliente_participante ON cliente_participante.id_cliente_participante = negociacao.id_cliente_participante

                WHERE caixa.data_hora BETWEEN @periodo_ini AND @periodo_fim ";

            sql += SQLUltimasVendasPorCliente + filtrarPorProduto;

            if (pCliente != null)
            {
                sql += " AND negociacao.id_cliente = @id_cliente ";
                cmd.Parameters.Add("@id_cliente", NpgsqlDbType.Integer).Value = pCliente.GetId();
            }

            // Matching on usuario.id_usuario after the LEFT JOIN excludes sales with no user
            // whenever a seller is chosen.
            if (pVendedor != null)
            {
                sql += " AND usuario.id_usuario = @id_usuario ";
                cmd.Parameters.Add("@id_usuario", NpgsqlDbType.Integer).Value = pVendedor.GetId();
            }

            // The finishing-option filter arrives as a ready SQL fragment. It is added with a
            // leading AND only when it is not blank.
            string filtroOpcaoFinalizacao = ComboBoxOpcaoFinalizacao.MontarSql(pOpcaoFinalizacao, EnumTipoOperacaoCaixa.QualquerTipo);
            if (!String.IsNullOrWhiteSpace(filtroOpcaoFinalizacao))
            {
                sql += " AND ";
                sql += filtroOpcaoFinalizacao;
            }

            sql += " AND negociacao.valor_total_venda <> 0 AND caixa.inativo IS FALSE ORDER BY caixa.data_hora ASC;";
            cmd.CommandText = sql;
        
            ClsBDPostgreSQL bd = ClsBDPostgreSQL.GetInstancia();
            NpgsqlDataReader dr = bd.ExecutaQueryComLeitura(cmd);
            
            // Null text columns become empty strings, and a null coo becomes 0, which the item
            // shows as blank.
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    // The payment option gets null text when the column is null. Its flag is true
                    // only when an option exists and valor_entrada is above zero, and the && keeps
                    // valor_entrada from being read when the option is null.
                    relVendaCliente._vendas.Add(new ClsRelVendaPorClienteItem
                        (dr.GetDateTime(dr.GetOrdinal("data_hora")),
                        dr.GetInt64(dr.GetOrdinal("venda_codigo")),
                        dr.GetDecimal(dr.GetOrdinal("valor_total_venda")),
                        dr.IsDBNull(dr.GetOrdinal("vendedor")) ? "" : dr.GetString(dr.GetOrdinal("vendedor")),
                        dr.IsDBNull(dr.GetOrdinal("cliente_nome")) ? "" : dr.GetString(dr.GetOrdinal("cliente_nome")),
                        dr.IsDBNull(dr.GetOrdinal("participante_nome")) ? "" : dr.GetString(dr.GetOrdinal("participante_nome")),
                        new ClsNegociacaoOpcaoPagamento(dr.IsDBNull(dr.GetOrdinal("opcao_pagamento")) ? null : dr.GetString(dr.GetOrdinal("opcao_pagamento")), !dr.IsDBNull(dr.GetOrdinal("opcao_pagamento")) && dr.GetDecimal(dr.GetOrdinal("valor_entrada")) > 0),
                        dr.IsDBNull(dr.GetOrdinal("coo")) ? 0 : dr.GetInt64(dr.GetOrdinal("coo"))));
                }
            }
            // Closes the reader once every row has been copied into the list.
            dr.Close();
            return relVendaCliente;
        }

        #endregion

        /// <summary>
        /// List&lt;T&gt; is not covariant, so the interface view copies each item into a new
        /// List&lt;IRelVendaPorClienteItem&gt;. Each read builds a fresh list, and changes to it do
        /// not reach _vendas.
        /// </summary>
        List<IRelVendaPorClienteItem> IRelVendaPorCliente.Vendas
        {
            get
            {
                List<IRelVendaPorClienteItem> vendas = new List<IRelVendaPorClienteItem>();

                foreach (var venda in Vendas)
                    vendas.Add(venda);

                return vendas;
            }
        }
    }
}
