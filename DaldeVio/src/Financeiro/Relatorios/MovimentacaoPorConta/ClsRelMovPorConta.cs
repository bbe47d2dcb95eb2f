/*
 * Builds a report of one chart-of-accounts entry's movements over a date range, with an opening
 * balance, the movement lines and a closing balance. Get is the entry point. It sums every earlier
 * movement of the account in PostgreSQL to get the opening balance and creates the report. It then
 * has ClsRelMovPorContaItem.CarregarItens read the period's lines through the report's
 * ContaFiltrada, PeriodoIni and PeriodoFim. Each loaded line keeps a reference to this report and
 * reads Itens and SaldoAnterior from it to compute its running balance, so both must stay set once
 * lines exist.
 */
using System;
using System.Collections.Generic;
using DaldeVio.Padroes;
using DaldeVio.Financeiro.PlanoDeContas;
using Npgsql;
using System.Data;

namespace DaldeVio.Financeiro.Relatorios.MovimentacaoPorConta
{
    /// <summary>
    /// Holds the filter, period, balances and lines of one report; Get adds the lines' movements to
    /// SaldoFinal, while running balances per line are left to the lines themselves.
    /// </summary>
    class ClsRelMovPorConta : IRelMovPorConta
    {
        /// <summary>
        /// May be null after the default constructor; ContaFiltradaDescricao then returns an empty
        /// string, but Get and CarregarItens read its Codigo and would throw.
        /// </summary>
        private ClsPlanoDeContasItem _contaFiltrada;
        /// <summary>
        /// Period bounds; CarregarItens passes them as inclusive timestamp limits on data_emissao.
        /// </summary>
        private DateTime _periodoIni;
        private DateTime _periodoFim;
        /// <summary>
        /// Net of entries minus exits dated before the period; the first line's running balance
        /// starts from it.
        /// </summary>
        private decimal _saldoAnterior;
        /// <summary>
        /// Left at zero by the default constructor, which does not assign it.
        /// </summary>
        private decimal _saldoFinal;
        /// <summary>
        /// Lines in data_emissao order; a line's position here decides which earlier balance its
        /// Saldo builds on.
        /// </summary>
        private List<ClsRelMovPorContaItem> _itens;

        #region GETS & SETS

        public ClsPlanoDeContasItem ContaFiltrada
        {
            get 
            {
                return _contaFiltrada;
            }
            set
            {
                _contaFiltrada = value;
            }
        }

        public string ContaFiltradaDescricao
        {
            get
            {
                if (_contaFiltrada != null)
                    return _contaFiltrada.Descricao;
                else
                    return "";
            }
        }

        public DateTime PeriodoIni
        {
            get
            {
                return _periodoIni;
            }
        }

        public DateTime PeriodoFim
        {
            get
            {
                return _periodoFim;
            }
        }

        public string PeriodoInicial
        {
            get
            {
                return _periodoIni.ToString("dd/MM/yyyy");
            }
        }

        /// <summary>
        /// Both bounds as day/month/year joined by " à ".
        /// </summary>
        public string Periodo
        {
            get
            {
                return _periodoIni.ToString("dd/MM/yyyy") + " à " + _periodoFim.ToString("dd/MM/yyyy");
            }
        }

        public decimal SaldoAnterior
        {
            get 
            {
                return _saldoAnterior;
            }
            set
            {
                _saldoAnterior = value;
            }
        }
  
        public decimal SaldoFinal
        {
            get
            {
                return _saldoFinal;
            }
            set
            {
                _saldoFinal = value;
            }
        }

        /// <summary>
        /// Replacing the list also changes what existing lines see, since each line looks itself up
        /// in its owner's current Itens.
        /// </summary>
        public List<ClsRelMovPorContaItem> Itens
        {
            get 
            {
                return _itens;
            }

            set
            {
                _itens = value;
            }
        }

        #endregion

        #region Construtores
        /// <summary>
        /// Takes an opening balance already computed; pItens is stored as the same list reference,
        /// not copied.
        /// </summary>
        public ClsRelMovPorConta(ClsPlanoDeContasItem pContaFiltrada, DateTime pPeriodoIni, DateTime pPeriodoFim, decimal pSaldoAnterior, List<ClsRelMovPorContaItem> pItens)
        {
            this._contaFiltrada = pContaFiltrada;
            this._periodoIni = pPeriodoIni;
            this._periodoFim = pPeriodoFim;
            this._saldoAnterior = pSaldoAnterior;
            // The final balance starts equal to the opening balance; Get adds the period movements.
            this._saldoFinal = pSaldoAnterior;
            this._itens = pItens;
        }

        /// <summary>
        /// Empty report: no account, both bounds at the current moment, zero opening balance and an
        /// empty list.
        /// </summary>
        public ClsRelMovPorConta()
        {
            _contaFiltrada = null;
            _periodoIni = DateTime.Now;
            _periodoFim = DateTime.Now;
            _saldoAnterior = 0;
            _itens = new List<ClsRelMovPorContaItem>();
        }
        #endregion

        /// <summary>
        /// Requires a non-null pContaFiltrada, whose Codigo is read before any query; runs the
        /// aggregate below for the opening balance, then CarregarItens for the period lines.
        /// </summary>
        public static ClsRelMovPorConta Get(ClsPlanoDeContasItem pContaFiltrada, DateTime pPeriodoIni, DateTime pPeriodoFim)
        {
            decimal vVal = 0;
            string vSQL;

            // Adds up three kinds of movements touching the account: installments on their
            // destination account signed by destino_positiva, sources on their origin account
            // signed by origem_positiva, and additional entries counted as entry when the
            // account's dre_ou_bp is true and as exit otherwise. SUM without GROUP BY returns one
            // row even when nothing matches, and COALESCE turns that into 0, so Rows[0] exists for
            // an account with no movements.
            vSQL = "SELECT\r\n" +
               "COALESCE(SUM(CASE WHEN positiva IS TRUE  THEN valor ELSE 0 END),0) AS valor_entrada,\r\n" +
               "COALESCE(SUM(CASE WHEN positiva IS FALSE THEN valor ELSE 0 END),0) AS valor_saida\r\n" +
               "FROM\r\n" +
               "(\r\n" +
               "	SELECT \t \r\n" +
               "	 pc_lancamento_parcela.valor, \r\n" +
               "	 pc_lancamento_parcela.destino_positiva AS positiva,\t  \r\n" +
               "	 pc_lancamento.data_emissao,\t\r\n" +
               "	'p' AS tipo, \r\n" +
               "	fnc_get_desc_fonte_by_id_pc_lancamento(pc_lancamento.id_pc_lancamento) AS descricao\t\r\n" +
               "	FROM pc_lancamento_parcela \r\n" +
               "	INNER JOIN pc_lancamento USING(id_pc_lancamento) \r\n" +
               "	INNER JOIN pc_itens ON pc_itens.pc_codigo = pc_codigo_destino\r\n" +
               "	WHERE pc_lancamento.data_emissao BETWEEN @data_ini AND @data_fim " +
               "AND pc_itens.pc_codigo = @pc_codigo\r\n"+

               "	UNION ALL ( \r\n" +
               "	SELECT \t     \r\n" +
               "	    pc_lancamento_fonte.valor, \r\n" +
               "	    pc_lancamento_fonte.origem_positiva AS positiva, \t     \r\n" +
               "	    pc_lancamento.data_emissao, \t   \r\n" +
               "	    'f' AS tipo, \r\n" +
               "	    fnc_get_desc_fonte_by_id_pc_lancamento_fonte(pc_lancamento_fonte.id_pc_lancamento_fonte) AS descricao	    \r\n" +
               "	FROM pc_lancamento_fonte \r\n" +
               "	INNER JOIN pc_lancamento USING(id_pc_lancamento) \r\n" +
               "	INNER JOIN pc_itens ON pc_itens.pc_codigo = pc_codigo_origem\r\n" +
               "	WHERE data_emissao BETWEEN @data_ini AND @data_fim " +
               "AND pc_itens.pc_codigo = @pc_codigo\r\n" +
               "	) \r\n" +
               "	UNION ALL ( \r\n" +
               "	SELECT \t   \r\n" +
               "	    pc_lancamento_adicional.valor, \r\n" +
               "	    CASE WHEN pc_itens.dre_ou_bp THEN TRUE ELSE FALSE END AS positiva, \t     \r\n" +
               "	    pc_lancamento.data_emissao, \t    \r\n" +
               "	    'a' AS tipo, \r\n" +
               "	    fnc_get_desc_fonte_by_id_pc_lancamento(pc_lancamento.id_pc_lancamento) AS descricao	    \r\n" +
               "	FROM pc_lancamento_adicional \r\n" +
               "	INNER JOIN pc_lancamento USING(id_pc_lancamento) \r\n" +
               "	INNER JOIN pc_itens ON pc_itens.pc_codigo = pc_lancamento_adicional.pc_codigo\r\n" +
               "	WHERE data_emissao BETWEEN @data_ini AND @data_fim " +
               "AND pc_itens.pc_codigo = @pc_codigo	\r\n" +
               "	) 	                \r\n" +
               ") AS r ";

            NpgsqlCommand vCmd = new NpgsqlCommand(vSQL);
            vCmd.Parameters.Add("@pc_codigo", NpgsqlTypes.NpgsqlDbType.Text).Value = pContaFiltrada.Codigo;
            // DateTime.MinValue as the lower bound takes in every movement before the period.
            vCmd.Parameters.Add("@data_ini", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = DateTime.MinValue;
            // The day before the start at 23:59: a start of 01/03 00:00 gives 28/02 23:59, so
            // movements on the period's first day are left to the line query instead of being
            // counted here too.
            vCmd.Parameters.Add("@data_fim", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = pPeriodoIni.AddDays(-1).AddHours(23).AddMinutes(59);

            ClsBDPostgreSQL vBanco = ClsDaldeVio.Banco;

            DataTable vTb = vBanco.PreencheDataTable(vCmd);

            // Opening balance is entries minus exits; 500 in and 320 out give 180.
            vVal = ((decimal)vTb.Rows[0]["valor_entrada"] - (decimal)vTb.Rows[0]["valor_saida"]);
            
            List<ClsRelMovPorContaItem> vItens = new List<ClsRelMovPorContaItem>();

            ClsRelMovPorConta vRel = new ClsRelMovPorConta(pContaFiltrada, pPeriodoIni, pPeriodoFim, vVal, vItens);
            // Must run after the report exists, because CarregarItens reads its filters from it
            // and stores it as each line's owner; the lines' Saldo only works once this assignment
            // places them in Itens.
            vRel.Itens = ClsRelMovPorContaItem.CarregarItens(vRel);
            // One of the two values is always zero, so each line adds its entry or subtracts its
            // exit: opening 180 with lines +50 and -30 ends at 200.
            foreach (ClsRelMovPorContaItem vItem in vRel.Itens) vRel.SaldoFinal += vItem.ValorEntrada - vItem.ValorSaida;

            return vRel;

        }

        #region Implementação IRelMovPorConta
        /// <summary>
        /// Built as a new list on each read holding the same line objects, so adding or removing on
        /// it leaves Itens unchanged.
        /// </summary>
        List<IRelMovPorContaItem> IRelMovPorConta.Itens {
            get 
            {
                List<IRelMovPorContaItem> vTmp = new List<IRelMovPorContaItem>();
                foreach(ClsRelMovPorContaItem vItem in Itens)
                    vTmp.Add(vItem);

                return vTmp;
            }
        }
        #endregion

    }
}
