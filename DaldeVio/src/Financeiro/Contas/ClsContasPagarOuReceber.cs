/*
 * Models one installment of a ledger entry as an amount to pay or receive and computes what is
 * owed on a given settlement day. The static Get overloads build a PostgreSQL query over
 * installments joined to their entry, destination account and source links, add the filters the
 * arguments ask for, and map each row into an instance; the period overload translates its
 * arguments and calls the flag-based one. On an instance, penalty, interest, discount and net
 * value all derive from Valor, the due date, the grace days and diaLiquidacao, and their setters
 * turn an amount back into the stored percentage. The queries read ClsDaldeVio.Banco and
 * ClsDaldeVio.pcItensPermitidos, so the host must construct ClsDaldeVio first.
 */
using System;
using System.Collections.Generic;
using Npgsql;
using System.Data;
using System.Data.Common;
using DaldeVio.Financeiro.PlanoDeContas;
using DaldeVio.Relatorios.Contas;

namespace DaldeVio.Financeiro.Contas
{
    public class ClsContasPagarOuReceber : FenvoVex.IFrmModeloBuscaItem, IContas
    {
        public enum tipoConta
        {
            pagar,
            receber,
            ambos,
        }

        /// <summary>
        /// Which date of the installment a period filter applies to.
        /// </summary>
        public enum TipoPeriodo
        {
            nenhum,
            emissao,
            vencimento,
            liquidacao,
        }

        private long _id;
        private long _idLancamento;
        /// <summary>
        /// Original installment amount; every penalty, interest, discount and net value is computed
        /// from it.
        /// </summary>
        private decimal _valor;
        private ClsPlanoDeContasItem _destino;
        private DateTime _vencimento;
        /// <summary>
        /// False when the row had no due date; _vencimento then holds only the load time as a
        /// placeholder.
        /// </summary>
        private bool _hasVencimento;
        private DateTime _emissao;
        private string _fonte;
        private long _idFonte;
        private string _documento;
        private bool _ativo;
        /// <summary>
        /// DateTime.MinValue when no settling entry is linked; Liquidado and ColunaAdicional test
        /// for that value.
        /// </summary>
        private DateTime _liquidacao;

        /// <summary>
        /// Penalty and interest rates are percentages; interest is per 30-day month.
        /// </summary>
        private decimal _juros = 0;
        private decimal _multa = 0;
        /// <summary>
        /// Days after the due date that pass before penalty and interest start to apply.
        /// </summary>
        private int _diasCarencia = 0;
        /// <summary>
        /// Reference day for every lateness test; only its Date part is compared, and it defaults
        /// to the moment the object is created.
        /// </summary>
        public DateTime diaLiquidacao = DateTime.Now;

        /// <summary>
        /// Percentage of ValorComMultaEJuros, kept at 0 or above and below 100 by the
        /// DescontoPercentual setter.
        /// </summary>
        private decimal _desconto = 0;

        /// <summary>
        /// Vencimento or Emissao makes the matching date property return the day without its time,
        /// so rows of one day compare equal.
        /// </summary>
        private EnumAgrupamento _agrupamento = EnumAgrupamento.SemAgrupamento;
        public EnumAgrupamento Agrupamento
        {
            get { return _agrupamento; }
            set { _agrupamento = value; }
        }

        public decimal DescontoPercentual
        {
            get { return _desconto; }
            // Values outside that range are dropped without error, so 100% is never stored;
            // setting ValorLiquido to 0 therefore leaves the previous discount in place.
            set { if (value < 100 && value >= 0) _desconto = value; }
        }

        public int DiasCarencia
        {
            get { return _diasCarencia; }
            set { _diasCarencia = value; }
        }

        public decimal Juros
        {
            get { return _juros; }
            set { _juros = value; }
        }

        /// <summary>
        /// True computes the interest as simple interest, false (the default) as compound.
        /// </summary>
        public bool JurosSimplesOuComposto { get; set; }

        /// <summary>
        /// True for an amount to receive (the destination account is a credit one), false for one
        /// to pay.
        /// </summary>
        public bool PositivoOuNegativo => _destino != null && _destino.CreditoOuDebito;

        public decimal Multa
        {
            get { return _multa; }
            set { _multa = value; }
        }

        public decimal ValorMulta
        {
            get
            {
                decimal m = 0;
                // Penalty applies only with a due date and when due date plus grace falls strictly
                // before the settlement day: due Jan 10 with 3 grace days is not late on Jan 13
                // but is on Jan 14, giving 500 × 2 / 100 = 10.
                if (Vencimento.Date.AddDays(_diasCarencia) < diaLiquidacao.Date && _hasVencimento) m = (Valor * _multa) / 100;
                return Math.Round(m, 2, MidpointRounding.ToEven);
            }
            set
            {
                // Turns an amount into a rate of Valor, so 10 on 500 stores 2; with Valor 0 the
                // decimal division throws DivideByZeroException.
                this.Multa = value * 100 / Valor;
            }
        }

        public decimal ValorJuros
        {
            get
            {
                // Computed in double, so the result carries floating-point error until it is
                // rounded to cents below.
                Double valor = Convert.ToDouble(Valor);
                Double txJuros = Convert.ToDouble(_juros / 100);
                Double nmeses = 0;
                Double montantetotal = 0;
                if (Vencimento.Date.AddDays(_diasCarencia) < diaLiquidacao.Date && _hasVencimento)
                {
                    // Months count from the due date itself, not from the end of grace, which only
                    // decides whether interest applies: due Jan 1 and settled Feb 15 gives 45 / 30
                    // = 1.5. Subtract uses full date-times, so time-of-day parts can cut a day.
                    nmeses = Convert.ToDouble(diaLiquidacao.Subtract(Vencimento).Days) / 30;
                }

                // Compound growth: 1000 at 2% for 1.5 months gives 1000 × 1.02^1.5 ≈ 1030.15, so
                // interest is 30.15.
                // Simple interest gives 1000 × (1 + 0.02 × 1.5) = 1030.
                montantetotal = JurosSimplesOuComposto ? valor * (1 + txJuros * nmeses) : valor * Math.Pow((1 + txJuros), nmeses);
                // When not late, nmeses stays 0 and both formulas return valor, so interest is 0.
                return Math.Round(Convert.ToDecimal(montantetotal - valor), 2, MidpointRounding.ToEven);
            }
            set
            {
                // An unchanged value does nothing, so assigning the current interest (0 when not
                // late) never reaches the exception.
                if (value != this.ValorJuros)
                {
                    Double valor = Convert.ToDouble(Valor);
                    Double nmeses = 0;
                    Double montantetotal = 0;
                    Double txjuros = 0;

                    if (Vencimento.Date.AddDays(_diasCarencia) < diaLiquidacao.Date && _hasVencimento)
                    {
                        nmeses = Convert.ToDouble(diaLiquidacao.Subtract(Vencimento).Days) / 30;
                        montantetotal = Convert.ToDouble(value) + valor;
                        // Inverts the getter: simple rate is (M/V − 1)/n, compound is (M/V)^(1/n)
                        // − 1, both times 100. Interest 30 on 1000 over 1.5 months in simple mode
                        // gives (1.03 − 1) / 1.5 = 0.02, stored as 2.
                        txjuros = (JurosSimplesOuComposto ? (montantetotal / valor - 1) / nmeses : Math.Pow((montantetotal / valor), 1 / nmeses) - 1) * 100;
                        this.Juros = Convert.ToDecimal(txjuros);
                    }
                    else
                    {
                        throw new Exception("O valor dos juros não pode ser alterado enquanto a conta não estiver vencida.");
                    }
                }
            }
        }

        public decimal ValorDesconto
        {
            // The discount is taken from the amount that already includes penalty and interest, so
            // it grows with them.
            get { return Math.Round((this.DescontoPercentual / 100) * this.ValorComMultaEJuros, 2, MidpointRounding.ToEven); } 
            // Results outside 0 to below 100 are dropped by DescontoPercentual; a zero gross
            // amount throws on division.
            set { this.DescontoPercentual = (value * 100) / this.ValorComMultaEJuros; }
        }

        public decimal ValorComMultaEJuros
        {
            // Not rounded again; penalty and interest are already rounded to cents.
            get { return Valor + this.ValorMulta + this.ValorJuros; }
        }

        public decimal ValorLiquido
        {
            get { return Math.Round(this.ValorComMultaEJuros - this.ValorDesconto, 2, MidpointRounding.ToEven); }
            set
            {
                // A net value above the gross amount is refused; a lower one becomes a discount
                // rate: gross 1030 and net 927 give 100 − 92700 / 1030 = 10%.
                if (value > this.ValorComMultaEJuros) throw new Exception("O valor total informado não pode ser maior que o valor original com juros e multa");
                this.DescontoPercentual = 100 - (value * 100 / this.ValorComMultaEJuros);
            }
        }


        public string FonteDesc
        {
            get
            {
                return _fonte;
            }
        }

        public decimal Valor
        {
            get
            {
                return _valor;
            }
        }

        public DateTime Vencimento
        {
            get
            {
                // Without a due date it returns DateTime.MinValue, which the period Get uses to
                // find such installments.
                if (_hasVencimento)
                {
                    if (_agrupamento == EnumAgrupamento.Vencimento) return _vencimento.Date;
                    else  return _vencimento;
                }
                else return DateTime.MinValue;
            }
        }

        public DateTime Emissao
        {
            get
            {
                if (_agrupamento == EnumAgrupamento.Emissao) return _emissao.Date;
                else return _emissao;
            }
        }

        public string DescricaoDestino
        {
            get
            {
                if (_destino != null) return _destino.DescricaoCompleta;
                else return "-";
            }
        }

        public string Documento
        {
            get
            {
                return _documento;
            }
        }

        public bool Ativo
        {
            get { return _ativo; }
        }

        public DateTime DtLiquidacao
        {
            get { return _liquidacao; }
        }

        public bool NotSemAgrupamento
        {
            get { return !(_agrupamento == EnumAgrupamento.SemAgrupamento); }
        }

        public bool NotAgrupamentoVencimento
        {
            get { return !(_agrupamento == EnumAgrupamento.Vencimento); }
        }

        public bool NotAgrupamentoEmissao
        {
            get { return !(_agrupamento == EnumAgrupamento.Emissao); }
        }

        public bool NotAgrupamentoDestino
        {
            get { return !(_agrupamento == EnumAgrupamento.Destino); }
        }

        public bool Liquidado
        {
            // Based on the linked settling entry's date, not on the liquidada column that sets
            // Ativo.
            get { return (_liquidacao.Date != DateTime.MinValue.Date); }
        }

        public string ColunaAdicional
        {
            get {
                // A dash stands for an installment with no settling date.
                if(DtLiquidacao.Date == DateTime.MinValue.Date) return "-";
                return DtLiquidacao.ToString("dd/MM/yyyy");
            }
        }

        public bool NotColunaAdicional
        {
            get { return false; }
        }

        public string ColunaAdicionalTitulo
        {
            get { return "Liquidação"; }
        }

        /// <summary>
        /// pEntrada becomes the destination account; pAtivo is true for an installment not yet
        /// settled, as the queries pass the negated liquidada column.
        /// </summary>
        public ClsContasPagarOuReceber
        (
            long pId
          , long pIdLancamento
          , decimal pValor
          , ClsPlanoDeContasItem pEntrada
          , DateTime pVencimento
          , bool pHasVencimento
          , DateTime pEmissao
          , string pFonte
          , long pIdFonte
          , string pDocumento
          , bool pAtivo
          , DateTime pLiquidacao
        )
        {
            _id = pId;
            _idLancamento = pIdLancamento;
            _valor = pValor;
            _destino = pEntrada;
            _vencimento = pVencimento;
            _emissao = pEmissao;
            _hasVencimento = pHasVencimento;
            _fonte = pFonte;
            _idFonte = pIdFonte;
            _documento = pDocumento;
            _ativo = pAtivo;
            _liquidacao = pLiquidacao;
        }

        public long GetId()
        {
            return _id;
        }

        public long GetIdLancamento()
        {
            return _idLancamento;
        }

        public long GetIdFonte()
        {
            return _idFonte;
        }

        public ClsPlanoDeContasItem GetPcDestino()
        {
            return _destino;
        }

        /// <summary>
        /// Raw stored date, without day truncation or the MinValue substitution; for rows without a
        /// due date it holds the time they were loaded.
        /// </summary>
        public DateTime GetVencimento()
        {
            return _vencimento;
        }

        public bool GetHasVencimento()
        {
            return _hasVencimento;
        }

        /// <summary>
        /// Two rules: with grace it compares days, adds the grace days and ignores Ativo; without
        /// grace it compares Vencimento, time included, against the settlement day and requires
        /// Ativo, so a due time of 14:00 on that same day is not late.
        /// </summary>
        public bool IsVencida(bool pConsiderarCarencia = false)
        {
            if (pConsiderarCarencia)
            {
                return (Vencimento.Date.AddDays(_diasCarencia) < diaLiquidacao.Date && _hasVencimento);
            }
            else
            {
                return (this.Vencimento < diaLiquidacao.Date && _hasVencimento && this.Ativo);
            }
        }

        #region Static
        /// <summary>
        /// The same search by one kind of period (issue or due date). The query above has no
        /// switch for installments without due date: a due-date filter leaves them out, so they
        /// are fetched apart and appended (last, as PostgreSQL orders them); without the switch
        /// they are removed.
        /// </summary>
        public static List<ClsContasPagarOuReceber> Get(NpgsqlConnection pConnection, tipoConta pTipoConta, int pLimit, List<ClsPlanoDeContasItem> pDestino, TipoPeriodo pTipoPeriodo, DateTime pInicio, DateTime pFim, bool pSomenteAtivos, bool pConsiderarFonte, Financeiro.Lancamento.TiposLancamentoFonte pFonte, long pIdFonte, string pDocumento, bool pSomenteLiquidados, bool pExibirSemVencimento)
        {
            // Only emissao and vencimento turn into a date filter; nenhum and liquidacao search
            // with no period.
            bool emissao = pTipoPeriodo == TipoPeriodo.emissao;
            bool vencimento = pTipoPeriodo == TipoPeriodo.vencimento;

            List<ClsContasPagarOuReceber> contas = Get(pConnection, pTipoConta, pLimit, 0M, pDestino, emissao, pInicio, pFim, vencimento, pInicio, pFim,
                pSomenteAtivos, pConsiderarFonte, pFonte, pIdFonte, pDocumento, pSomenteLiquidados);

            if (!pExibirSemVencimento)
                contas.RemoveAll(c => c.Vencimento == DateTime.MinValue);
            else if (vencimento)
                contas.AddRange(Get(pConnection, pTipoConta, pLimit, 0M, pDestino, false, DateTime.MinValue, DateTime.MinValue, false, DateTime.MinValue, DateTime.MinValue,
                    pSomenteAtivos, pConsiderarFonte, pFonte, pIdFonte, pDocumento, pSomenteLiquidados)
                    .FindAll(c => c.Vencimento == DateTime.MinValue));

            return contas;
        }

        public static List<ClsContasPagarOuReceber> Get(NpgsqlConnection pConnection, tipoConta pTipoConta, int pLimit, decimal pValor, List<ClsPlanoDeContasItem> pDestino, bool pEmissao, DateTime pEmInicio, DateTime pEmFim, bool pVencimento, DateTime pVenInicio, DateTime pVenFim, bool pSomenteAtivos, bool pConsiderarFonte, Financeiro.Lancamento.TiposLancamentoFonte pFonte, long pIdFonte, string pDocumento, bool pSomenteLiquidados)
        {
            List<ClsContasPagarOuReceber> conta = new List<ClsContasPagarOuReceber>();

            Padroes.ClsBDPostgreSQL banco = ClsDaldeVio.Banco;

            String inDestino = "";
            // The permitted codes are placed in the destination join, so installments on other
            // accounts are dropped by the inner join.
            if (ClsDaldeVio.pcItensPermitidos.Count > 0) inDestino = "AND pc_itens_destino.pc_codigo IN " + ClsPlanoDeContasItem.GetSqlCodigosPermitidos();

            // Each installment joins the entry linked to it as a source and any installment it
            // owns; COALESCE takes the settling date from the first and falls back to the second.
            // The WHERE opens with the flutuante test so every filter appended below can start
            // with AND.
            NpgsqlCommand comando = new NpgsqlCommand(@"SELECT 

                fnc_get_id_fonte_by_id_pc_lancamento(pc_lancamento.id_pc_lancamento) AS id_fonte,

                pc_lancamento_parcela.id_pc_lancamento_parcela, 
                pc_lancamento_parcela.pc_codigo_destino, 
                pc_lancamento_parcela.documento, 
                pc_lancamento_parcela.serie, 
                pc_lancamento_parcela.valor, 
                pc_lancamento_parcela.obs, 
                pc_lancamento_parcela.data_vencimento, 
                pc_lancamento_parcela.liquidada, 

                /* --Lançamento */ 
                pc_lancamento.id_pc_lancamento, 
                pc_lancamento.data_emissao, 
                pc_lancamento.obs AS obs_lancamento, 
                fnc_get_desc_fonte_by_id_pc_lancamento( 
                pc_lancamento.id_pc_lancamento) AS fonte , 

                /*--destino*/ 
                pc_itens_destino.id_pc_itens AS destino_id_pc_itens, 
                pc_itens_destino.pc_codigo AS destino_pc_codigo, 
                pc_itens_destino.descricao AS destino_descricao, 
                pc_itens_destino.pc_codigo_pai AS destino_pc_codigo_pai, 
                pc_itens_destino.dre_ou_bp AS destino_dre_ou_bp, 
                pc_itens_destino.credito_ou_debito AS destino_credito_ou_debito, 
                pc_itens_destino.flutuante AS destino_flutuante, 
                pc_itens_destino.valor_ativo AS destino_valor_ativo, 

                pc_itens_destino.credito_ou_debito,

                COALESCE(lancamento_fonte.data_emissao, lancamento_fonte_parcela.data_emissao) AS data_liquidacao

                FROM pc_lancamento_parcela 
                INNER JOIN pc_lancamento ON 
                pc_lancamento.id_pc_lancamento = 
                    pc_lancamento_parcela.id_pc_lancamento 
                INNER JOIN pc_itens AS pc_itens_destino ON 
                pc_itens_destino.pc_codigo = pc_lancamento_parcela.pc_codigo_destino " + inDestino + @"

                LEFT JOIN pc_lancamento_fonte ON pc_lancamento_fonte.id_pc_lancamento_parcela =  pc_lancamento_parcela.id_pc_lancamento_parcela
                LEFT JOIN pc_lancamento AS lancamento_fonte ON lancamento_fonte.id_pc_lancamento = pc_lancamento_fonte.id_pc_lancamento

                LEFT JOIN pc_lancamento_parcela AS parcela_fonte ON parcela_fonte.id_pc_lancamento_parcela_owner = pc_lancamento_parcela.id_pc_lancamento_parcela
                LEFT JOIN pc_lancamento AS lancamento_fonte_parcela ON lancamento_fonte_parcela.id_pc_lancamento = parcela_fonte.id_pc_lancamento                

                WHERE flutuante ");

            #region Fonte
            // Limits results to entries linked to a source of the requested type. Unknown kinds
            // add no type test.
            if (pConsiderarFonte)
            {
                // The correlated subquery and the source-type call are left open: the switch
                // appends the comparison and the closing parenthesis follows the optional id test.
                comando.CommandText += "/* cliente */ AND pc_lancamento.id_pc_lancamento IN (SELECT pc_lancamento_fonte.id_pc_lancamento FROM pc_lancamento_fonte WHERE pc_lancamento_fonte.id_pc_lancamento = pc_lancamento.id_pc_lancamento AND fnc_get_tipo_fonte_by_id_pc_lancamento_fonte(id_pc_lancamento_fonte)  ";
                switch (pFonte)
                {
                    case DaldeVio.Financeiro.Lancamento.TiposLancamentoFonte.cliente:
                        comando.CommandText += " = @fonte "; comando.Parameters.Add("@fonte", "cliente");
                        break;
                    case DaldeVio.Financeiro.Lancamento.TiposLancamentoFonte.credor:
                        comando.CommandText += " = @fonte "; comando.Parameters.Add("@fonte", "credor");
                        break;
                    case DaldeVio.Financeiro.Lancamento.TiposLancamentoFonte.fornecedor:
                        comando.CommandText += " = @fonte "; comando.Parameters.Add("@fonte", "fornecedor");
                        break;
                    case DaldeVio.Financeiro.Lancamento.TiposLancamentoFonte.funcionario:
                        comando.CommandText += " = @fonte "; comando.Parameters.Add("@fonte", "funcionario");
                        break;
                    case DaldeVio.Financeiro.Lancamento.TiposLancamentoFonte.outros:
                        // Outros matches entries whose source-type function returns NULL.
                        comando.CommandText += " IS NULL ";
                        break;
                    case DaldeVio.Financeiro.Lancamento.TiposLancamentoFonte.entrada:
                        comando.CommandText += " = @fonte "; comando.Parameters.Add("@fonte", "entrada");
                        break;
                    default:
                        break;
                }
                // Zero means any source of the chosen type; otherwise the number is written into
                // the SQL as text.
                if (pIdFonte != 0) comando.CommandText += "AND fnc_get_id_fonte_by_id_pc_lancamento_fonte(id_pc_lancamento_fonte) = " + pIdFonte + " ";
                comando.CommandText += ") ";
            }
            #endregion

            // Passing both this flag and pSomenteLiquidados yields no rows, since the two
            // conditions exclude each other.
            if (pSomenteAtivos) comando.CommandText += " AND NOT pc_lancamento_parcela.liquidada ";
            if (pSomenteLiquidados) comando.CommandText += " AND pc_lancamento_parcela.liquidada ";
            if (pTipoConta != tipoConta.ambos)
            {
                // Receber keeps installments whose destination is a credit account, pagar the
                // rest; ambos adds neither test.
                if (pTipoConta == tipoConta.receber) comando.CommandText += " AND credito_ou_debito ";
                else comando.CommandText += " AND NOT credito_ou_debito ";
            }
            //* --Destino
            if (pDestino != null && pDestino.Count > 0)
            {
                comando.CommandText += " AND (";
                // Parameters are numbered from 1, one OR-ed equality per account: two accounts
                // give "pc_codigo_destino = @pc_codigo_destino1 OR pc_codigo_destino =
                // @pc_codigo_destino2".
                int ip = 1;
                foreach (ClsPlanoDeContasItem dest in pDestino)
                {
                    if (ip != 1) comando.CommandText += " OR ";
                    comando.CommandText += " pc_lancamento_parcela.pc_codigo_destino = @pc_codigo_destino" + ip + " ";
                    comando.Parameters.Add("@pc_codigo_destino" + ip, dest.Codigo);
                    ip++;
                }
                comando.CommandText += ") ";
            }

            // Zero or a negative value means no amount filter.
            if (pValor > 0)
            {
                comando.CommandText += " AND pc_lancamento_parcela.valor = @valor ";
                comando.Parameters.Add("@valor", pValor);
            }

            if (pEmissao)
            {
                // BETWEEN includes both ends of the range.
                comando.CommandText += " AND pc_lancamento.data_emissao BETWEEN @emiIni AND @emiFim ";
                comando.Parameters.Add("@emiIni", pEmInicio);
                comando.Parameters.Add("@emiFim", pEmFim);
            }
            if (pVencimento)
            {
                comando.CommandText += " AND pc_lancamento_parcela.data_vencimento BETWEEN @veIni AND @veFim ";
                comando.Parameters.Add("@veIni", pVenInicio);
                comando.Parameters.Add("@veFim", pVenFim);
            }
            // A null or blank document means no filter; otherwise the untrimmed text must match
            // exactly.
            if (pDocumento != null && pDocumento.Trim().Length > 0)
            {
                comando.CommandText += " AND pc_lancamento_parcela.documento = @documento ";
                comando.Parameters.Add("@documento", pDocumento);
            }

            // PostgreSQL sorts NULL due dates last in ascending order; entry and installment ids
            // keep the order stable within one due date.
            comando.CommandText += " ORDER BY pc_lancamento_parcela.data_vencimento ASC, pc_lancamento.id_pc_lancamento ASC, pc_lancamento_parcela.id_pc_lancamento_parcela ASC ";

            // LIMIT counts joined rows before duplicates are dropped below, so fewer than pLimit
            // installments can come back.
            if (pLimit > 0) comando.CommandText += " LIMIT " + pLimit;

            comando.CommandText += ";";

            comando.Connection = pConnection;

            DataTable result = banco.PreencheDataTable(comando, null);
            HashSet<long> parcelasLidas = new HashSet<long>();
            foreach (DataRow linha in result.Rows)
            {
                // The source joins may return one installment in several rows; only the first is kept.
                if (!parcelasLidas.Add((long)linha["id_pc_lancamento_parcela"])) continue;
                // Row mapping: a null due date becomes the current time with the due-date flag
                // off, a null flutuante counts as true, a missing source id becomes 0 and a
                // missing settling date becomes DateTime.MinValue.
                conta.Add(new ClsContasPagarOuReceber
                (
                    (long)linha["id_pc_lancamento_parcela"],
                    (long)linha["id_pc_lancamento"],
                    (decimal)linha["valor"],
                    new ClsPlanoDeContasItem
                    (
                        (String)linha["destino_pc_codigo"],
                        (linha.IsNull("destino_pc_codigo_pai")) ? null : (String)linha["destino_pc_codigo_pai"],
                        (linha.IsNull("destino_descricao")) ? null : (String)linha["destino_descricao"],
                        (bool)linha["destino_dre_ou_bp"],
                        new List<ClsPlanoDeContasItem>(),
                        (bool)linha["destino_credito_ou_debito"],
                        (linha.IsNull("destino_flutuante")) || (bool)linha["destino_flutuante"],
                        false,
                        (decimal)linha["destino_valor_ativo"]
                    ),
                    (linha.IsNull("data_vencimento")) ? DateTime.Now : (DateTime)linha["data_vencimento"],
                    !linha.IsNull("data_vencimento"),
                    (DateTime)linha["data_emissao"],
                    (linha.IsNull("fonte")) ? null : (String)linha["fonte"],
                    (linha.IsNull("id_fonte")) ? 0 : (long)linha["id_fonte"],
                    (linha.IsNull("documento")) ? null : (String)linha["documento"],
                    !(bool)linha["liquidada"],
                    (linha.IsNull("data_liquidacao")) ? DateTime.MinValue : (DateTime)linha["data_liquidacao"]
                ));
            }

            return conta;
        }

        /// <summary>
        /// Looks up one unsettled installment by id; returns null when it is settled, missing or on
        /// an account outside the permitted list.
        /// </summary>
        public static ClsContasPagarOuReceber Get(long pIdParcela)
        {
            ClsContasPagarOuReceber conta = null;

            Padroes.ClsBDPostgreSQL banco = ClsDaldeVio.Banco;
            NpgsqlCommand comando = new NpgsqlCommand();

            String inDestino = "";
            if (ClsDaldeVio.pcItensPermitidos.Count > 0) inDestino = "AND pc_itens_destino.pc_codigo IN " + ClsPlanoDeContasItem.GetSqlCodigosPermitidos();

            string sql = @"SELECT 

                fnc_get_id_fonte_by_id_pc_lancamento(pc_lancamento.id_pc_lancamento) AS id_fonte,

                pc_lancamento_parcela.id_pc_lancamento_parcela, 
                pc_lancamento_parcela.pc_codigo_destino, 
                pc_lancamento_parcela.documento, 
                pc_lancamento_parcela.serie, 
                pc_lancamento_parcela.valor, 
                pc_lancamento_parcela.obs, 
                pc_lancamento_parcela.data_vencimento, 
                pc_lancamento_parcela.liquidada, 

                /* --Lançamento */ 
                pc_lancamento.id_pc_lancamento, 
                pc_lancamento.data_emissao, 
                pc_lancamento.obs AS obs_lancamento, 
                fnc_get_desc_fonte_by_id_pc_lancamento( 
                pc_lancamento.id_pc_lancamento) AS fonte , 

                /*--destino*/ 
                pc_itens_destino.id_pc_itens AS destino_id_pc_itens, 
                pc_itens_destino.pc_codigo AS destino_pc_codigo, 
                pc_itens_destino.descricao AS destino_descricao, 
                pc_itens_destino.pc_codigo_pai AS destino_pc_codigo_pai, 
                pc_itens_destino.dre_ou_bp AS destino_dre_ou_bp, 
                pc_itens_destino.credito_ou_debito AS destino_credito_ou_debito, 
                pc_itens_destino.flutuante AS destino_flutuante, 
                pc_itens_destino.valor_ativo AS destino_valor_ativo, 

                pc_itens_destino.credito_ou_debito,

                COALESCE(lancamento_fonte.data_emissao, lancamento_fonte_parcela.data_emissao) AS data_liquidacao

                FROM pc_lancamento_parcela 
                INNER JOIN pc_lancamento ON 
                pc_lancamento.id_pc_lancamento = 
                    pc_lancamento_parcela.id_pc_lancamento 
                INNER JOIN pc_itens AS pc_itens_destino ON 
                pc_itens_destino.pc_codigo = pc_lancamento_parcela.pc_codigo_destino " + inDestino + @"

                LEFT JOIN pc_lancamento_fonte ON pc_lancamento_fonte.id_pc_lancamento_parcela =  pc_lancamento_parcela.id_pc_lancamento_parcela
                LEFT JOIN pc_lancamento AS lancamento_fonte ON lancamento_fonte.id_pc_lancamento = pc_lancamento_fonte.id_pc_lancamento

                LEFT JOIN pc_lancamento_parcela AS parcela_fonte ON parcela_fonte.id_pc_lancamento_parcela_owner = pc_lancamento_parcela.id_pc_lancamento_parcela
                LEFT JOIN pc_lancamento AS lancamento_fonte_parcela ON lancamento_fonte_parcela.id_pc_lancamento = parcela_fonte.id_pc_lancamento

                WHERE pc_lancamento_parcela.id_pc_lancamento_parcela = @id_lancamento_parcela
                AND NOT pc_lancamento_parcela.liquidada ";

            // Typed as bigint so the id reaches PostgreSQL as a 64-bit integer.
            comando.Parameters.Add("@id_lancamento_parcela", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pIdParcela;

            comando.CommandText = sql;

            DataTable result = banco.PreencheDataTable(comando, null);
            // Each row overwrites the previous one, so when the source joins repeat the
            // installment the last row is the one returned.
            foreach (DataRow linha in result.Rows)
            {
                conta = new ClsContasPagarOuReceber
                (
                    (long)linha["id_pc_lancamento_parcela"],
                    (long)linha["id_pc_lancamento"],
                    (decimal)linha["valor"],
                    new ClsPlanoDeContasItem
                    (
                        (String)linha["destino_pc_codigo"],
                        (linha.IsNull("destino_pc_codigo_pai")) ? null : (String)linha["destino_pc_codigo_pai"],
                        (linha.IsNull("destino_descricao")) ? null : (String)linha["destino_descricao"],
                        (bool)linha["destino_dre_ou_bp"],
                        new List<ClsPlanoDeContasItem>(),
                        (bool)linha["destino_credito_ou_debito"],
                        (linha.IsNull("destino_flutuante")) || (bool)linha["destino_flutuante"],
                        false,
                        (decimal)linha["destino_valor_ativo"]
                    ),
                    (linha.IsNull("data_vencimento")) ? DateTime.Now : (DateTime)linha["data_vencimento"],
                    !linha.IsNull("data_vencimento"),
                    (DateTime)linha["data_emissao"],
                    (linha.IsNull("fonte")) ? null : (String)linha["fonte"],
                    (linha.IsNull("id_fonte")) ? 0 : (long)linha["id_fonte"],
                    (linha.IsNull("documento")) ? null : (String)linha["documento"],
                    !(bool)linha["liquidada"],
                    (linha.IsNull("data_liquidacao")) ? DateTime.MinValue : (DateTime)linha["data_liquidacao"]
                );
            }

            return conta;
        }
        #endregion

        #region IFrmModeloBuscaItem Members
        public FenvoVex.IFrmModeloBuscaItem Clone()
        {
            // MemberwiseClone is shallow: the copy shares the same destination account object with
            // the original.
            return (FenvoVex.IFrmModeloBuscaItem)this.MemberwiseClone();
        }
        #endregion
    }
}
