/*
 * Builds and runs one PostgreSQL query that totals sold and returned amounts per client over a
 * date range, then wraps each result row in a read-only report object. The static Get method
 * starts from a fixed base query and appends optional WHERE filters, grouping, ordering and a
 * limit to the command text, in that order. It then reads the rows through the shared database
 * instance. Each resulting object carries the requested period alongside its client's totals.
 */
using JalneRo.Cadastros.Cidade;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.Produto;
using JalneRo.Cadastros.Profissao;
using JalneRo.Cadastros.RamoAtividade;
using JalneRo.Comercial.Caixa;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes;
using Npgsql;
using System;
using System.Collections.Generic;

namespace JalneRo.Relatorios.Comercial.Venda.VendaTotalPorCliente
{
    /// <summary>
    /// One report row: a client's code and name with the summed sold and returned values for the
    /// filtered period.
    /// </summary>
    public class ClsRelVendaTotalPorCliente : IRelVendaTotalPorCliente
    {

        private string _nomeCliente;
        private string _codigoCliente;
        private decimal _valorVendido;
        private decimal _valorDevolvido;
        public string NomeCliente { get { return _nomeCliente; } }
        public string CodigoCliente { get { return _codigoCliente; } }
        /// <summary>
        /// Net value is sold minus returned, e.g. 150.00 sold and 20.00 returned gives 130.00.
        /// </summary>
        public decimal ValorTotalVendidoDevolvido { get { return _valorVendido - _valorDevolvido; } }
        public decimal ValorTotalVendido { get { return _valorVendido; } }
        public decimal ValorTotalDevolvido { get { return _valorDevolvido; } }
        private DateTime _inicio;
        private DateTime _final;
        /// <summary>
        /// Both ends of the period are shown with seconds, e.g. "01/03/2024 00:00:00 a 31/03/2024
        /// 23:59:59".
        /// </summary>
        public string PeriodoFiltrado { get { return _inicio.ToString("dd/MM/yyyy HH:mm:ss") + " a " + _final.ToString("dd/MM/yyyy HH:mm:ss"); } }

        public ClsRelVendaTotalPorCliente(DateTime pInicio, DateTime pFinal, string pNomeCliente, string pCodigoCliente, decimal pValorVendido, decimal pValorDevolvido)
        {
            _inicio = pInicio;
            _final = pFinal;
            _nomeCliente = pNomeCliente;
            _codigoCliente = pCodigoCliente;
            _valorVendido = pValorVendido;
            _valorDevolvido = pValorDevolvido;
        }

        /// <summary>
        /// Filters are appended to the WHERE clause before GROUP BY, ORDER BY and LIMIT, since SQL
        /// requires that order. pProdutos and pClientes have Count read directly, so they must be
        /// non-null; an empty list means no filter on that field.
        /// </summary>
        public static List<ClsRelVendaTotalPorCliente> Get(DateTime pInicio, DateTime pFinal, ClsProfissao pProfissao, ClsRamoAtividade pRamoAtividade, List<ClsProduto> pProdutos, bool pInativos, ClsCidade pCidade, bool pOrdemCrescente, bool pOrdemNomeOuValor, int pLimit, OpcaoFinalizacaoCaixaFiltro pOpcaoFinalizacao, List<ClsCliente> pClientes)
        {
            List<ClsRelVendaTotalPorCliente> retornos = new List<ClsRelVendaTotalPorCliente>();
            // The LEFT JOIN on cliente lets items with no linked client form their own group with
            // null code and name. Sums are cast to two decimals.
            NpgsqlCommand sql = new NpgsqlCommand(
                "SELECT " +
                "	cliente.cliente_codigo, cliente.nome, " +
                "                    SUM(valor_total_vendido)::NUMERIC(1000, 2) AS valor_vendido , SUM(valor_total_devolvido)::NUMERIC(1000, 2) AS valor_devolvido, " +
                "                    (SUM(valor_total_vendido) - SUM(valor_total_devolvido))::NUMERIC(1000, 2) AS valor_total" +
                "	" +
                "                FROM " +
                "                    vw_itens_vendidos_devolvidos " +
                "                    INNER JOIN negociacao USING (id_negociacao)" +
                "                    INNER JOIN caixa USING(id_caixa)" +
                "                    LEFT JOIN cliente USING (id_cliente) " +
                "" +
                "                WHERE vw_itens_vendidos_devolvidos.data_hora BETWEEN @inicio AND @final ");
            sql.Parameters.AddWithValue("inicio", pInicio);
            sql.Parameters.AddWithValue("final", pFinal);

            if (pProfissao != null)
                sql.CommandText += " AND cliente.id_profissao = " + pProfissao.GetId().ToString() + " ";

            if (pRamoAtividade != null)
                sql.CommandText += " AND cliente.id_ramo_atividade = " + pRamoAtividade.GetId().ToString() + " ";

            // With inactive clients excluded, rows without any client are still kept through the
            // IS NULL test on the joined row.
            if (!pInativos)
                sql.CommandText += " AND (NOT cliente.inativo OR cliente IS NULL)";

            if (pCidade != null)
                sql.CommandText += " AND cliente.id_cidade = " + pCidade.GetId().ToString() + " ";

            // Product ids become a comma-separated IN list, e.g. ids 3 and 7 give "IN (3, 7)". The
            // separator starts empty, so no comma precedes the first id.
            if (pProdutos.Count > 0)
            {
                sql.CommandText += " AND vw_itens_vendidos_devolvidos.id_produto IN (";

                string virgula = "";
                foreach (var produto in pProdutos)
                {
                    sql.CommandText += virgula + produto.GetId().ToString();
                    virgula = ", ";
                }

                sql.CommandText += ") ";
            }
            if (pClientes.Count > 0)
            {
                sql.CommandText += " AND cliente.id_cliente IN (";

                string virgula = "";
                foreach (var cliente in pClientes)
                {
                    sql.CommandText += virgula + cliente.GetId().ToString();
                    virgula = ", ";
                }

                sql.CommandText += ") ";
            }

            // MontarSql supplies a ready condition for the chosen finalization option; a blank
            // result adds no restriction.
            string opcaoSelecionada = ComboBoxOpcaoFinalizacao.MontarSql(pOpcaoFinalizacao, EnumTipoOperacaoCaixa.QualquerTipo);
            if (!string.IsNullOrWhiteSpace(opcaoSelecionada))
            {
                sql.CommandText += " AND ";
                sql.CommandText += opcaoSelecionada;
            }

            sql.CommandText += " GROUP BY cliente.cliente_codigo, cliente.nome ";

            // True orders by client name, false by the valor_total alias computed in the SELECT.
            string ordem = pOrdemNomeOuValor ? "cliente.nome " : "valor_total ";
            string ordemCrescenteOuDecrescente = pOrdemCrescente ? "ASC " : "DESC ";

            sql.CommandText += " ORDER BY " + ordem + ordemCrescenteOuDecrescente;

            // Zero or a negative limit leaves the result unlimited.
            if (pLimit > 0)
                sql.CommandText += " LIMIT " + pLimit.ToString();

            sql.CommandText += ";";

            ClsBDPostgreSQL pgsql = ClsBDPostgreSQL.GetInstancia();
            NpgsqlDataReader reader = pgsql.ExecutaQueryComLeitura(sql);

            while (reader.Read())
            {
                // Null name or code, as in the client-less group, becomes an empty string. Every
                // row gets the same requested start and end dates.
                retornos.Add(new ClsRelVendaTotalPorCliente(pInicio, pFinal,
                    reader.IsDBNull(reader.GetOrdinal("nome")) ? "" : reader.GetString(reader.GetOrdinal("nome")),
                    reader.IsDBNull(reader.GetOrdinal("cliente_codigo")) ? "" : reader.GetString(reader.GetOrdinal("cliente_codigo")),
                    reader.GetDecimal(reader.GetOrdinal("valor_vendido")),
                    reader.GetDecimal(reader.GetOrdinal("valor_devolvido"))));
            }

            // The reader is closed only after all rows are read.
            reader.Close();
            return retornos;
        }
    }
}
