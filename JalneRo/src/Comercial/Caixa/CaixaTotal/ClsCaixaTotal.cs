/*
 * Builds the money totals that a cash register station shows for one period, either the period
 * still running or a closed one found by date. Every amount property takes its value from one of
 * two sources: when a ClsRelCaixaResumo is held it sums that summary's rows, otherwise it returns
 * the stored totals of the ClsCaixaFechamento. The parameterless constructor checks the automatic
 * accounts, derives the period start from the station's last closing record, and then loads or
 * accepts a summary. The date constructor only loads a closed record, but calling
 * GetRelCaixaResumo later on such an instance builds a summary, and the properties then sum it
 * instead.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ConfigNegociacaoCaixa;
using JalneRo.Financeiro.Adm;
using JalneRo.Padroes;
using JalneRo.Relatorios.Comercial.Caixa.Resumo;
using FenvoVex;
using System;
using System.Linq;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using ClsConfig = JalneRo.Padroes.ClsConfig;

namespace JalneRo.Comercial.Caixa.CaixaTotal
{
    /// <summary>
    /// Classe resumo para total do caixa. 
    /// Pega os dados do RelCaixaResumo e caixa fechamento para mostrar na tela.
    /// Caso tenha caixaFechamento, significa que foi fechado e mostra os dados do caixaFechamento, caso não, mostra os dados do RelCaixaResumo
    /// </summary>
    public class ClsCaixaTotal
    {
        /// <summary>
        /// Null in the closed-record mode until GetRelCaixaResumo is called. Whenever it is set, it
        /// takes precedence over _caixaFechamento in every amount property.
        /// </summary>
        private ClsRelCaixaResumo _resumoCaixa;
        /// <summary>
        /// In current mode this is set only when the station's last record is still open, so it
        /// stays null for a new period.
        /// </summary>
        private ClsCaixaFechamento _caixaFechamento;
        /// <summary>
        /// True only for the current-period constructor; it drives the "-" placeholders in the date
        /// strings.
        /// </summary>
        private bool _atual;
        private ClsConfigNegociacaoCaixa _caixaEstacao;
        private DateTime _dataFechamento;

        #region "Propriedades"
        public DateTime DataFechamento
        {
            get => _dataFechamento;
            set => _dataFechamento = value;
        }

        /// <summary>
        /// Both constructors overwrite this default.
        /// </summary>
        private DateTime _dataInicio = DateTime.Now;
        public DateTime DataInicio
        {
            get => _dataInicio;
            set => _dataInicio = value;
        }
        public string DataInicioString
        {
            get
            {
                // With no open record the start is derived rather than real, because it is either
                // just after the last closing or MinValue, so a dash is shown. An open record
                // shows its actual opening time.
                if (_atual && _caixaFechamento == null)
                    return "-";
                else
                    return _dataInicio.ToString("dd/MM/yyyy HH:mm:ss");
            }
        }

        private DateTime _dataFinal = DateTime.Now;
        public DateTime DataFinal => _dataFinal;
        public string DataFinalString
        {
            get
            {
                // In current mode the end is a day-ahead query bound and not a real closing time,
                // so it is hidden.
                if (_atual)
                    return "-";
                else
                    return _dataFinal.ToString("dd/MM/yyyy HH:mm:ss");
            }
        }
        public Decimal ValorCheque
        {
            get
            {
                // All amount properties follow the same pattern: filter the summary's payment rows
                // by type and sum their ValorLiquidacao. For example, cheque rows of 50 and 30
                // plus a cash row of 20 give ValorCheque 80.
                if (_resumoCaixa != null)
                {
                    return (from it in _resumoCaixa.FormasPagamento
                            where it.TipoFormaPagamento == EnumTipoFormaPagamentoRelCaixaResumo.Cheque
                            select it.ValorLiquidacao).Sum();
                }
                else
                {
                    // Reached in closed mode, where the constructor has already thrown if no
                    // record was found.
                    return _caixaFechamento.Cheque;
                }
            }
        }

        public Decimal ValorDinheiro
        {
            get
            {
                if (_resumoCaixa != null)
                {
                    return (from it in _resumoCaixa.FormasPagamento
                            where it.TipoFormaPagamento == EnumTipoFormaPagamentoRelCaixaResumo.Dinheiro
                            select it.ValorLiquidacao).Sum();
                }
                else
                {
                    return _caixaFechamento.Dinheiro;
                }
            }
        }

        public Decimal ValorCartao
        {
            get
            {
                if (_resumoCaixa != null)
                {
                    return (from it in _resumoCaixa.FormasPagamento
                            where it.TipoFormaPagamento == EnumTipoFormaPagamentoRelCaixaResumo.Cartao
                            select it.ValorLiquidacao).Sum();
                }
                else
                {
                    return _caixaFechamento.Cartao;
                }
            }
        }
        public Decimal ValorEntradaBoleto
        {
            get
            {
                if (_resumoCaixa != null)
                {
                    return (from it in _resumoCaixa.FormasPagamento
                            where it.TipoFormaPagamento == EnumTipoFormaPagamentoRelCaixaResumo.Boleto
                            select it.ValorLiquidacao).Sum();
                }
                else
                {
                    return _caixaFechamento.Boleto;
                }
            }
        }
        public Decimal ValorEntradaNotaPromissoria
        {
            get
            {
                if (_resumoCaixa != null)
                {
                    return (from it in _resumoCaixa.FormasPagamento
                            where it.TipoFormaPagamento == EnumTipoFormaPagamentoRelCaixaResumo.NotaPromissoria
                            select it.ValorLiquidacao).Sum();
                }
                else
                {
                    return _caixaFechamento.NotaPromissoria;
                }
            }
        }
        public Decimal ValorSuprimento
        {
            get
            {
                if (_resumoCaixa != null) return _resumoCaixa.Suprimentos.Sum(it => it.ValorTotalLiquidado);

                return _caixaFechamento.Suprimento;
            }
        }
        public Decimal ValorSangria
        {
            get
            {
                // Withdrawals from the summary are negated, so rows of 100 and 50 give -150. The
                // closed record's value is returned as stored.
                if (_resumoCaixa != null) return _resumoCaixa.Sangrias.Sum(it => it.ValorTotalLiquidado) * Decimal.MinusOne;

                return _caixaFechamento.Sangria;
            }
        }
        public bool Atual => _atual;
        public bool NaoAtual => !_atual;
        /// <summary>
        /// Public field: true in current mode, and copied from the record's VersaoAtual in closed
        /// mode.
        /// </summary>
        public bool versaoAtual = true;
        public Decimal ValorPix
        {
            get
            {
                if (_resumoCaixa != null)
                {
                    return (from it in _resumoCaixa.FormasPagamento
                            where it.TipoFormaPagamento == EnumTipoFormaPagamentoRelCaixaResumo.Pix
                            select it.ValorLiquidacao).Sum();
                }
                else
                {
                    return _caixaFechamento.Pix;
                }
            }
        }
        #endregion

        #region "Construtores"
        /// <summary>
        /// Construtor para caixa atual, recupera a configuração de caixa atual para pegar o ultimo caixa e mostrar os dados do caixa atual
        /// </summary>
        public ClsCaixaTotal(ClsRelCaixaResumo pResumoDeCaixa = null)
        {
            #region Validações Campos Obrigatorios Para Finalização de Caixa
            // These checks run before anything is read. Each missing automatic account aborts
            // construction with a plain Exception, and the cheque check needs both the CHEQUE and
            // CHEQUE A RECEBER accounts.
            if (ClsFinanceiroAdm.GetInstancia().GetCartao() == null)
                throw new Exception("Conta Cartão não foi configurada em Contas Automáticas.");
            if (ClsFinanceiroAdm.GetInstancia().GetDinheiro() == null)
                throw new Exception("Conta Dinheiro não foi configurada em Contas Automáticas.");
            if (ClsFinanceiroAdm.GetInstancia().GetCheque() == null || ClsFinanceiroAdm.GetInstancia().GetChequeReceber() == null)
                throw new Exception("Conta referente aos Cheques (CHEQUE e CHEQUE A RECEBER) não foram configuradas em Contas Automáticas.");
            #endregion

            _caixaEstacao = ClsConfigNegociacao.GetInstancia().GetCaixaAtual();

            ClsCaixaFechamento lastCaixa = ClsCaixaFechamento.GetLast(_caixaEstacao);

            // The null-conditional with ?? false sends a null lastCaixa to the final else branch.
            if (lastCaixa?.Aberto ?? false)
            {
                _caixaFechamento = lastCaixa;

                _dataInicio = lastCaixa.DataAbertura;
            }
            else if (lastCaixa?.Fechado ?? false)
            {
                // The new period starts one second after the previous closing, so a closing at
                // 18:00:00 gives a start of 18:00:01.
                _dataInicio = lastCaixa.DataFechamento.Value.AddSeconds(1);
            }
            else
            {
                // The station has no record at all, so the period reaches back to the earliest
                // possible date.
                _dataInicio = DateTime.MinValue;
            }
            // The end is set a day ahead, so the query period covers every sale up to now.
            _dataFinal = DateTime.Now.AddDays(1);
            _dataFechamento = DateTime.Now;
            _atual = true;
            versaoAtual = true;
            // A summary passed in is used as given, and its period is not compared with
            // _dataInicio or _dataFinal.
            if (pResumoDeCaixa == null)
                _resumoCaixa = GetRelCaixaResumo();
            else
                _resumoCaixa = pResumoDeCaixa;
        }

        /// <summary>
        /// Construtor para caixa nao atual. Apenas consulta, passando a data e o caixa 
        /// </summary>
        public ClsCaixaTotal(DateTime pData, ClsConfigNegociacaoCaixa pCaixaEstacao, bool pLastOrNext = false)
        {
            //Apenas Consulta, passando o caixa e a data. Do caixa escolhido pelo usuario
            _caixaEstacao = pCaixaEstacao;
            _caixaFechamento = ClsCaixaFechamento.GetLastOrNext(pData, _caixaEstacao, pLastOrNext);

            // An open record is rejected here, so a running period is shown only through the
            // parameterless constructor.
            if (_caixaFechamento == null || _caixaFechamento.Aberto)
                throw new ExCaixaTotalInexistente();
            _atual = false;
            versaoAtual = _caixaFechamento.VersaoAtual;
            _dataInicio = _caixaFechamento.DataAbertura;
            // Start and end come straight from the record, so the summary, if built later, uses
            // exactly the closed period.
            _dataFinal = _caixaFechamento.DataFechamento.Value;
            _dataFechamento = _caixaFechamento.DataFechamento.Value;
        }
        #endregion

        #region "Métodos"
        public ClsRelCaixaResumo GetRelCaixaResumo()
        {
            // The summary is built once, from the dates held at the first call. Later calls return
            // the same cached instance.
            if (_resumoCaixa == null)
            {
                // Every sale of the period counts, whatever its fiscal document, as in the closing
                // screen's own summary (FrmCaixaTotal): the filter enum here has no per-document
                // (NFS-e/NFC-e) options, and the money of a sale with none is in the drawer too.
                ClsRelCaixaResumoFiltros filtroCaixaResumo = new ClsRelCaixaResumoFiltros(null, this._caixaEstacao, new ClsPeriodo(_dataInicio, _dataFinal), OpcaoFinalizacaoCaixaFiltro.QualquerOpcao);
                _resumoCaixa = new ClsRelCaixaResumo(filtroCaixaResumo, true);
            }

            return _resumoCaixa;
        }
        /// <summary>
        /// Retorna o caixaFechamento deste CaixaTotal
        /// </summary>
        public ClsCaixaFechamento GetCaixaFechamento()
        {
            // May be null in current mode when the period has no open record.
            return _caixaFechamento;
        }

        /// <summary>
        /// Retorna a configuracao de negociacao caixa deste CaixaTotal
        /// </summary>
        public ClsConfigNegociacaoCaixa GetCaixaEstacao()
        {
            return _caixaEstacao;
        }

        #endregion
    }
}
