/*
 * Builds the cash-register cancellation report from a filter object that carries a period, an
 * optional station, an optional operator and a finalization option. Get turns the filters into one
 * condition fragment and runs a two-part UNION query: one part sums cancelled items per sale, and
 * the other picks whole sales whose register row is inactive. Each result row becomes one item in
 * the report. The report total is summed from those items each time it is read.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ConfigNegociacaoCaixa;
using JalneRo.Administrativo.Usuario;
using JalneRo.Comercial.Caixa;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes;
using FenvoVex;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace JalneRo.Relatorios.Comercial.Caixa.Cancelamento
{
    public class ClsRelCaixaCancelamento
    {
        private ClsRelCaixaCancelamentoFiltros _filtros = default;
        private List<ClsRelCaixaCancelamentoItem> _cancelamentos = default;

        public ClsRelCaixaCancelamentoFiltros Filtros
        {
            get => _filtros;
            set => _filtros = value;
        }

        public List<ClsRelCaixaCancelamentoItem> Cancelamentos
        {
            get => _cancelamentos;
            set => _cancelamentos = value;
        }
        /// <summary>
        /// Recomputed on each read from the current list, so it includes items added after Get; an
        /// empty list gives 0.
        /// </summary>
        public decimal ValorTotalCancelamentos => Cancelamentos.Sum(canc => canc.ValorCancelamento);

        public ClsRelCaixaCancelamento(ClsRelCaixaCancelamentoFiltros pFiltros, List<ClsRelCaixaCancelamentoItem> pCancelamentos)
        {
            _filtros = pFiltros;
            _cancelamentos = pCancelamentos;
        }

        /// <summary>
        /// pFiltros and its Periodo must be non-null, because the period bounds are read without a
        /// check; the list is filled in the query's ORDER BY order.
        /// </summary>
        public static ClsRelCaixaCancelamento Get(ClsRelCaixaCancelamentoFiltros pFiltros)
        {
            ClsRelCaixaCancelamento ret = new ClsRelCaixaCancelamento(pFiltros, new List<ClsRelCaixaCancelamentoItem>());

            Npgsql.NpgsqlCommand cmd = new Npgsql.NpgsqlCommand();
            StringBuilder sql = new StringBuilder();
            // sql holds only conditions with no WHERE keyword, so the same text can be placed in
            // both halves of the UNION; the period clause comes first so every later fragment can
            // begin with AND.
            sql.Append(@"
                caixa.data_hora BETWEEN @dataInicio AND @dataFim");

            // Each parameter is added once but referenced twice, because the fragment is inserted
            // into both SELECTs; BETWEEN includes rows exactly at either bound.
            cmd.Parameters.Add("@dataInicio", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = pFiltros.Periodo.DataInicial;
            cmd.Parameters.Add("@dataFim", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = pFiltros.Periodo.DataFinal;

            // A null station or operator means that column is not filtered.
            if (pFiltros.EstacaoCaixa != null)
            {
                sql.Append(@"
                    AND caixa.id_caixa_estacao = @id_caixa_estacao ");
                cmd.Parameters.Add("@id_caixa_estacao", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pFiltros.EstacaoCaixa.GetId();
            }

            if (pFiltros.Operador != null)
            {
                sql.Append(@"
                    AND caixa.id_usuario = @id_usuario ");
                cmd.Parameters.Add("@id_usuario", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pFiltros.Operador.GetId();
            }

            // When MontarSql returns null or blank text, no finalization condition is added.
            var opcaoFinalizacao = ComboBoxOpcaoFinalizacao.MontarSql(pFiltros.OpcaoFinalizacao, EnumTipoOperacaoCaixa.QualquerTipo);
            if (!string.IsNullOrWhiteSpace(opcaoFinalizacao))
            {
                sql.Append(@"
                    AND " + opcaoFinalizacao);
            }

            StringBuilder sb = new StringBuilder();
            // The first half sums the net price of each cancelled item per sale and register
            // timestamp and flags the row TRUE. The second half takes whole sales whose caixa row
            // is inactive and flags them FALSE. config_produto is joined on 1 = 1 so its rounding
            // flag is available on every item, and the flag falls back to true when no config row
            // exists. Within one timestamp, the DESC order puts item rows before whole-sale rows.
            sb.Append($@"
                    -- Itens Cancelados
                    SELECT 
	                    negociacao.venda_codigo,
	                    caixa.data_hora,
	                    SUM(fnc_calc_preco_liquido_total(item.preco_bruto_unitario, item.valor_acrescimo_padrao, item.desconto_percentual, 0, 0, item.qtd, COALESCE(config_produto.arredondamento_ou_truncamento, true)))AS valor_cancelamento,
	                    TRUE parcial_ou_total
                    FROM 
	                    negociacao_item_vendido_cancelado AS item
	                    INNER JOIN negociacao ON negociacao.id_negociacao = item.id_negociacao
	                    INNER JOIN caixa ON caixa.id_negociacao = negociacao.id_negociacao
	                    LEFT JOIN config_produto ON 1 = 1
                    WHERE 
                        {sql.ToString()}
                    
                    GROUP BY 
	                    negociacao.venda_codigo, 
	                    caixa.data_hora

                    UNION

                    -- Vendas Canceladas
                    SELECT 
	                    negociacao.venda_codigo,
	                    caixa.data_hora,
	                    fnc_calcula_valor_negociacao(valor_total_venda, valor_total_recebimentos, valor_total_pagamentos, valor_total_devolucao) AS valor_cancelamento,
	                    FALSE parcial_ou_total
                    FROM 
	                    negociacao
	                    INNER JOIN caixa ON caixa.id_negociacao = negociacao.id_negociacao
                    WHERE 
	                    caixa.inativo 
                        AND {sql.ToString()}

                    ORDER BY data_hora ASC, parcial_ou_total DESC;");

            cmd.CommandText = sb.ToString();
            var dr = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmd);
            while (dr.Read())
            {
                // Columns are looked up by alias, so both SELECTs must keep the names
                // venda_codigo, data_hora, valor_cancelamento and parcial_ou_total.
                ret.Cancelamentos.Add(new ClsRelCaixaCancelamentoItem(
                        dr.GetInt64(dr.GetOrdinal("venda_codigo")),
                        dr.GetDateTime(dr.GetOrdinal("data_hora")),
                        dr.GetDecimal(dr.GetOrdinal("valor_cancelamento")),
                        dr.GetBoolean(dr.GetOrdinal("parcial_ou_total"))
                    ));
            }

            // The reader is closed explicitly once all rows have been consumed.
            dr.Close();
            return ret;
        }
    }

    /// <summary>
    /// Holds the filters passed to Get and exposes them read-only. Periodo is required; Operador
    /// and EstacaoCaixa may be null to skip those conditions.
    /// </summary>
    public class ClsRelCaixaCancelamentoFiltros
    {
        private ClsUsuario _operador = default;
        private ClsConfigNegociacaoCaixa _estacaoCaixa = default;
        private ClsPeriodo _periodo = default;
        /// <summary>
        /// Defaults to QualquerOpcao, though the only constructor overwrites it with the caller's
        /// value.
        /// </summary>
        private OpcaoFinalizacaoCaixaFiltro _opcaoFinalizacao = OpcaoFinalizacaoCaixaFiltro.QualquerOpcao;

        public ClsUsuario Operador => _operador;
        public ClsConfigNegociacaoCaixa EstacaoCaixa => _estacaoCaixa;
        public ClsPeriodo Periodo => _periodo;
        public OpcaoFinalizacaoCaixaFiltro OpcaoFinalizacao => _opcaoFinalizacao;

        public ClsRelCaixaCancelamentoFiltros(ClsUsuario pOperador,
                                                        ClsConfigNegociacaoCaixa pEstacaoCaixa,
                                                        ClsPeriodo pPeriodo,
                                                        OpcaoFinalizacaoCaixaFiltro pOpcaoFinalizacao)
        {
            _operador = pOperador;
            _estacaoCaixa = pEstacaoCaixa;
            _periodo = pPeriodo;
            _opcaoFinalizacao = pOpcaoFinalizacao;
        }
    }

    /// <summary>
    /// One row of the report. DataVenda receives caixa.data_hora, and ParcialOuTotal is true for
    /// item-level cancellations and false for whole-sale cancellations, as set by the query's
    /// parcial_ou_total column.
    /// </summary>
    public class ClsRelCaixaCancelamentoItem
    {
        private long _codVenda = default;
        private DateTime _dataVenda = default;
        private decimal _valorCancelamento = default;
        private bool _parcialOuTotal = false;

        public long CodVenda
        {
            get => _codVenda;
            set => _codVenda = value;
        }
        public DateTime DataVenda
        {
            get => _dataVenda;
            set => _dataVenda = value;
        }

        public decimal ValorCancelamento
        {
            get => _valorCancelamento;
            set => _valorCancelamento = value;
        }

        public bool ParcialOuTotal
        {
            get => _parcialOuTotal;
            set => _parcialOuTotal = value;
        }

        public ClsRelCaixaCancelamentoItem(long pCodVenda, DateTime pDataVenda, decimal pValorCancelamento, bool pParcialOuTotal)
        {
            _codVenda = pCodVenda;
            _dataVenda = pDataVenda;
            _valorCancelamento = pValorCancelamento;
            _parcialOuTotal = pParcialOuTotal;
        }
    }
}
