/*
 * Represents and loads the lines of the account movement report. CarregarItens queries the same
 * three movement kinds as ClsRelMovPorConta.Get, restricted to the report's period and ordered by
 * issue date. It creates one line per row, tied to the report passed in. Each line stores a single
 * amount with a flag that routes it to ValorEntrada or ValorSaida. It derives its running Saldo by
 * finding itself in the owner's Itens and building on the previous line's balance or, for the
 * first line, on the owner's SaldoAnterior, so lines only give balances after the returned list
 * has been assigned to the owner's Itens.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DaldeVio.Financeiro.PlanoDeContas;
using Npgsql;
using DaldeVio.Padroes;
using NpgsqlTypes;
using System.Data;
namespace DaldeVio.Financeiro.Relatorios.MovimentacaoPorConta
{
    /// <summary>
    /// One movement line; it stores no balance, which is recomputed from its owner on every read of
    /// Saldo.
    /// </summary>
    class ClsRelMovPorContaItem : IRelMovPorContaItem
    {
        private DateTime _emissao;
        private string _descricaoFonte;
        /// <summary>
        /// Stored as read from the row; the flag, not this value, decides whether it adds or
        /// subtracts.
        /// </summary>
        private decimal _valor;
        /// <summary>
        /// True for an entry, taken from the query's positiva column; false for an exit.
        /// </summary>
        private bool _entradaOuSaida;
        /// <summary>
        /// Report this line belongs to; never null, as the constructor rejects null, and Saldo
        /// dereferences it.
        /// </summary>
        private ClsRelMovPorConta _owner;

        #region GETS
        /// <summary>
        /// Date only, as day/month/year; the time part of data_emissao is dropped.
        /// </summary>
        public string Emissao
        {
            get
            {
                return _emissao.ToString("dd/MM/yyyy");
            }
        }

        public string DescricaoFonte
        {
            get
            {
                return _descricaoFonte;
            }
        }

        /// <summary>
        /// Exactly one of ValorEntrada and ValorSaida returns _valor and the other 0; a value of 80
        /// flagged false gives 0 here and 80 in ValorSaida.
        /// </summary>
        public decimal ValorEntrada
        {
            get
            {
                if (_entradaOuSaida)
                    return _valor;
                else
                    return 0;
            }
        }

        public decimal ValorSaida
        {
            get
            {
                if (!_entradaOuSaida)
                    return _valor;
                else
                    return 0;
            }
        }

        public bool EntradaOuSaida
        {
            get
            {
                return _entradaOuSaida;
            }
        }

        /// <summary>
        /// Running balance after this line, recomputed on each read: the first line in the owner's
        /// Itens starts from SaldoAnterior, any other from the previous line's Saldo, so reading
        /// line n walks back through all earlier lines. With SaldoAnterior 100 and lines +50 then
        /// -30, the Saldo values are 150 and 120.
        /// </summary>
        public decimal Saldo
        {
            get
            {
                decimal vSaldo = 0;
                    // IndexOf returns -1 when the line is not in its owner's Itens, as happens
                    // inside CarregarItens before the list is assigned; the index -2 then throws.
                    int vItemAnterior = _owner.Itens.IndexOf(this);
                    if (vItemAnterior == 0)
                    {
                        vSaldo = _owner.SaldoAnterior;
                    }
                    else
                    {
                        vSaldo = _owner.Itens[vItemAnterior - 1].Saldo;
                    }
                    // Only one of ValorEntrada and ValorSaida is non-zero, so either branch moves
                    // the balance by _valor in the flagged direction.
                    if (_entradaOuSaida)
                        vSaldo += ValorEntrada;
                    else
                        vSaldo -= ValorSaida;
                return vSaldo;
            }
        }

        #endregion
        #region Construtores

        /// <summary>
        /// Rejects a null owner up front, since Saldo needs it for both the previous line and the
        /// opening balance.
        /// </summary>
        public ClsRelMovPorContaItem(DateTime pEmissao, string pDescricaoFonte, decimal pValor, bool pEntradaOuSaida, ClsRelMovPorConta pOwner)
        {
            if (pOwner == null)
                throw new Exception("Movimentação por conta não informada.");

            _emissao = pEmissao;
            _descricaoFonte = pDescricaoFonte;
            _valor = pValor;
            _entradaOuSaida = pEntradaOuSaida;
            _owner = pOwner;
        }

        #endregion

        /// <summary>
        /// Returns the same report object that was passed to the constructor.
        /// </summary>
        public ClsRelMovPorConta GetOwner()
        {
            return _owner;
        }

        #region Carregamento
        /// <summary>
        /// Reads the period lines for pOwner's account and returns them in a new list; it does not
        /// assign them to pOwner.Itens, which the caller must do before Saldo is read.
        /// pOwner.ContaFiltrada must be set, as its Codigo is read.
        /// </summary>
        public static List<ClsRelMovPorContaItem> CarregarItens(ClsRelMovPorConta pOwner)
        {
            List<ClsRelMovPorContaItem> vItens = new List<ClsRelMovPorContaItem>();

            
            // Same three branches as the opening-balance aggregate in ClsRelMovPorConta.Get, but
            // per row and within the report's bounds; BETWEEN includes both ends, so a movement
            // dated exactly PeriodoFim is listed. The source and additional branches fill
            // data_vencimento and documento with NULL and liquidada with TRUE so the UNION ALL
            // columns line up. ORDER BY data_emissao sets the sequence the running balances
            // follow, and rows sharing a date have no guaranteed order among themselves.
            string vSQL = "	SELECT \r\n" +
            "	             pc_lancamento.id_pc_lancamento AS id,\r\n" +
            "	             pc_lancamento_parcela.valor, \r\n" +
            "	             pc_lancamento_parcela.destino_positiva AS positiva, \r\n" +
            "	             pc_lancamento_parcela.id_pc_lancamento_parcela AS id_item, \r\n" +
            "	             pc_lancamento_parcela.data_vencimento, \r\n" +
            "	             pc_lancamento.data_emissao, \r\n" +
            "	            pc_codigo_destino AS pc_codigo, \r\n" +
            "	            liquidada, \r\n" +
            "	            'p' AS tipo, \r\n" +
            "	            fnc_get_desc_fonte_by_id_pc_lancamento(pc_lancamento.id_pc_lancamento) AS descricao, \r\n" +
            "	            pc_lancamento_parcela.documento \r\n" +
            "	            ,id_pc_itens, pc_itens.descricao AS pc_descricao, pc_codigo_pai, dre_ou_bp, credito_ou_debito, flutuante, valor_ativo\r\n" +
            "	            FROM pc_lancamento_parcela \r\n" +
            "	            INNER JOIN pc_lancamento USING(id_pc_lancamento) \r\n" +
            "	            INNER JOIN pc_itens ON pc_itens.pc_codigo = pc_codigo_destino\r\n" +
            "	            WHERE pc_lancamento.data_emissao BETWEEN @periodo_ini AND @periodo_fim "+
            "AND pc_itens.pc_codigo = @pc_codigo\r\n"+

            "	            UNION ALL ( \r\n" +
            "	            SELECT \r\n" +
            "	                pc_lancamento.id_pc_lancamento AS id, \r\n" +
            "	                pc_lancamento_fonte.valor, \r\n" +
            "	                pc_lancamento_fonte.origem_positiva AS positiva, \r\n" +
            "	                pc_lancamento_fonte.id_pc_lancamento_fonte AS id_item, \r\n" +
            "	                NULL::DATE AS data_vencimento, \r\n" +
            "	                pc_lancamento.data_emissao, \r\n" +
            "	                pc_codigo_origem AS pc_codigo, \r\n" +
            "	                TRUE AS liquidada, \r\n" +
            "	                'f' AS tipo, \r\n" +
            "	                fnc_get_desc_fonte_by_id_pc_lancamento_fonte(pc_lancamento_fonte.id_pc_lancamento_fonte) AS descricao, \r\n" +
            "	                NULL AS documento\r\n" +
            "	                ,id_pc_itens, pc_itens.descricao AS pc_descricao, pc_codigo_pai, dre_ou_bp, credito_ou_debito, flutuante, valor_ativo \r\n" +
            "	            FROM pc_lancamento_fonte \r\n" +
            "	            INNER JOIN pc_lancamento USING(id_pc_lancamento) \r\n" +
            "	            INNER JOIN pc_itens ON pc_itens.pc_codigo = pc_codigo_origem\r\n" +
            "	            WHERE data_emissao BETWEEN @periodo_ini AND @periodo_fim " +
            "AND pc_itens.pc_codigo = @pc_codigo\r\n" +
            "	            ) \r\n" +
            "\r\n" +
            "	            UNION ALL ( \r\n" +
            "	            SELECT \r\n" +
            "	                pc_lancamento.id_pc_lancamento AS id, \r\n" +
            "	                pc_lancamento_adicional.valor, \r\n" +
            "	                CASE WHEN pc_itens.dre_ou_bp THEN TRUE ELSE FALSE END AS positiva, \r\n" +
            "	                pc_lancamento_adicional.id_pc_lancamento_adicional AS id_item, \r\n" +
            "	                NULL::DATE AS data_vencimento, \r\n" +
            "	                pc_lancamento.data_emissao, \r\n" +
            "	                pc_lancamento_adicional.pc_codigo, \r\n" +
            "	                TRUE AS liquidada, \r\n" +
            "	                'a' AS tipo, \r\n" +
            "	                fnc_get_desc_fonte_by_id_pc_lancamento(pc_lancamento.id_pc_lancamento) AS descricao, \r\n" +
            "	                NULL AS documento \r\n" +
            "	                ,id_pc_itens, pc_itens.descricao AS pc_descricao, pc_codigo_pai, dre_ou_bp, \r\n" +
            "	                credito_ou_debito, flutuante, valor_ativo\r\n" +
            "	            FROM pc_lancamento_adicional \r\n" +
            "	            INNER JOIN pc_lancamento USING(id_pc_lancamento) \r\n" +
            "	            INNER JOIN pc_itens ON pc_itens.pc_codigo = pc_lancamento_adicional.pc_codigo\r\n" +
            "	            WHERE data_emissao BETWEEN @periodo_ini AND @periodo_fim " +
            "AND pc_itens.pc_codigo = @pc_codigo	\r\n" +
            "	            ) \r\n" +

            "	            ORDER BY data_emissao ASC ";

            NpgsqlCommand vCmd = new NpgsqlCommand(vSQL);
            // Named @periodo_ini and @periodo_fim here, unlike Get's query, and bound to the
            // owner's own bounds.
            vCmd.Parameters.Add("@pc_codigo", NpgsqlTypes.NpgsqlDbType.Text).Value = pOwner.ContaFiltrada.Codigo;
            vCmd.Parameters.Add("@periodo_ini", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = pOwner.PeriodoIni;
            vCmd.Parameters.Add("@periodo_fim", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = pOwner.PeriodoFim;

            ClsBDPostgreSQL vBanco = ClsDaldeVio.Banco;

            NpgsqlDataReader vDr = vBanco.ExecutaQueryComLeitura(vCmd);

            // With no rows the empty list is returned, giving a report whose closing balance
            // equals its opening balance.
            if (vDr.HasRows)
            {
                // Each row becomes a line owned by pOwner, appended in query order, with positiva
                // as its entry/exit flag.
                while (vDr.Read())
                {
                    // A source with no register of its own ("outros") has no description.
                    vItens.Add(new ClsRelMovPorContaItem(
                        vDr.GetDateTime(vDr.GetOrdinal("data_emissao")),
                        vDr.IsDBNull(vDr.GetOrdinal("descricao")) ? "" : vDr.GetString(vDr.GetOrdinal("descricao")),
                        vDr.GetDecimal(vDr.GetOrdinal("valor")),
                        vDr.GetBoolean(vDr.GetOrdinal("positiva")),
                        pOwner
                    )
                   );
                }

            }
            vDr.Close();
            return vItens;
        }
        #endregion
    }
}
