/*
 * Holds one payment-method amount within a cash summary and decides how it is classified and
 * shown. The constructor stores the amount with its sign: it is negative when the incoming-money
 * flag is false. It also starts a mutable balance at that same signed value. Operation objects
 * then draw on that balance as they allocate this amount, lowering Saldo through its setter.
 * Display names come from the payment-method configuration singleton, and whether the account is
 * floating comes from the financial administration singleton. An explicit interface mapping
 * translates the type for reports.
 */
using System;
using System.Linq;
using System.Text;
using JalneRo.Administrativo.Parametrizacoes.ConfigFormaPagamento;
using JalneRo.Financeiro.Adm;
using JalneRo.Relatorios.Comercial.Caixa.Resumo;
using static FenvoVex.ClsStatica;
using DaldeVio.Financeiro;
using Npgsql;

namespace JalneRo.Comercial.Caixa.Resumo
{
	public class ClsCaixaResumoFormaPagamento : IRelCaixaResumoFormaPagamento
	{
		#region Variáveis locais
		private readonly ClsCaixaResumo _caixaResumo;
		private readonly EnumTipoFormaPagamentoCaixaResumo _tipo;
		private readonly decimal _valor;
		/// <summary>
		/// This is the amount not yet allocated to operations. It starts equal to the signed value
		/// and is lowered from outside through Saldo.
		/// </summary>
		private decimal _saldo;
		/// <summary>
		/// True means incoming money. False makes the stored value and balance negative and makes
		/// IsFlutuante choose the payable accounts.
		/// </summary>
		private readonly bool _positivoOuNegativo;
		private bool? _isChequeAVista;
		private ClsDadosPagamentoEletronico _dadosPagamentoEletronico;
		#endregion
		#region Propriedades
		public ClsCaixaResumo CaixaResumo
		{
			get { return _caixaResumo; }
		}
		public EnumTipoFormaPagamentoCaixaResumo TipoFormaPagamento
		{
			get { return _tipo; }
		}
		/// <summary>
		/// Uses the configured descriptions for the five types that have one; every other type
		/// falls back to the enum's own description text.
		/// </summary>
		public string TipoFormaPagamentoDisplay
		{
			get
			{
				switch (TipoFormaPagamento)
				{
					case EnumTipoFormaPagamentoCaixaResumo.Dinheiro:
						return ClsConfigFormaPagamento.GetInstancia().DescricaoDinheiro;
					case EnumTipoFormaPagamentoCaixaResumo.Cartao:
						return ClsConfigFormaPagamento.GetInstancia().DescricaoCartao;
					case EnumTipoFormaPagamentoCaixaResumo.Cheque:
						return ClsConfigFormaPagamento.GetInstancia().DescricaoCheque;
					case EnumTipoFormaPagamentoCaixaResumo.NotaPromissoria:
						return ClsConfigFormaPagamento.GetInstancia().DescricaoCrediario;
					case EnumTipoFormaPagamentoCaixaResumo.Boleto:
						return ClsConfigFormaPagamento.GetInstancia().DescricaoBoleto;
					default:
						return ClsEnums.ObterDescricao(TipoFormaPagamento);
				}				
			}
		}

		/// <summary>
		/// Uses the same configured names as TipoFormaPagamentoDisplay, but every other type gets
		/// the fixed label "Outros".
		/// </summary>
		public string TipoFormaPagamentoDisplayOperacoesEmOutros
		{
			get
			{
				switch (TipoFormaPagamento)
				{
					case EnumTipoFormaPagamentoCaixaResumo.Dinheiro:
						return ClsConfigFormaPagamento.GetInstancia().DescricaoDinheiro;
					case EnumTipoFormaPagamentoCaixaResumo.Cartao:
						return ClsConfigFormaPagamento.GetInstancia().DescricaoCartao;
					case EnumTipoFormaPagamentoCaixaResumo.Cheque:
						return ClsConfigFormaPagamento.GetInstancia().DescricaoCheque;
					case EnumTipoFormaPagamentoCaixaResumo.NotaPromissoria:
						return ClsConfigFormaPagamento.GetInstancia().DescricaoCrediario;
					case EnumTipoFormaPagamentoCaixaResumo.Boleto:
						return ClsConfigFormaPagamento.GetInstancia().DescricaoBoleto;
					default:
						return "Outros";
				}
			}
		}

		/// <summary>
		/// Operation-like types (sale, return, receipt, payment, gift-voucher sale) are never
		/// treated as immediate payment. Payment methods count as immediate when their account is
		/// not floating, so this can throw whatever IsFlutuante throws.
		/// </summary>
		public bool IsPagamentoAVista
		{
			get
			{
				switch (TipoFormaPagamento)
				{
					case EnumTipoFormaPagamentoCaixaResumo.Venda:
					case EnumTipoFormaPagamentoCaixaResumo.Devolucao:
					case EnumTipoFormaPagamentoCaixaResumo.Recebimento:
					case EnumTipoFormaPagamentoCaixaResumo.Pagamento:
					case EnumTipoFormaPagamentoCaixaResumo.VendaValePresente:
						return false;
					default:
						return !IsFlutuante;
				}
			}
		}

		public bool IsFlutuante
		{
			get
			{
				// Starts false, so any type without a case below, such as Pix or
				// EmissaoValePresente, is reported as non-floating.
				bool vFlutuante = false;

				switch (TipoFormaPagamento)
				{
					case EnumTipoFormaPagamentoCaixaResumo.Venda:
					case EnumTipoFormaPagamentoCaixaResumo.Devolucao:
					case EnumTipoFormaPagamentoCaixaResumo.Recebimento:
					case EnumTipoFormaPagamentoCaixaResumo.Pagamento:
					case EnumTipoFormaPagamentoCaixaResumo.VendaValePresente:
						vFlutuante = false;
						break;
					case EnumTipoFormaPagamentoCaixaResumo.Dinheiro:
						vFlutuante = ClsFinanceiroAdm.GetInstancia().GetDinheiro().Flutuante;						
						break;
					case EnumTipoFormaPagamentoCaixaResumo.Cartao:
						// Cards need a default account, and every additional card account must
						// match its floating flag. Either failure throws; only after both checks
						// pass is the default account's flag returned.
						if (ClsFinanceiroAdm.GetInstancia().GetCartao() == null)
							throw new Exception("Conta padrão para cartão não configurada");
						if (ClsFinanceiroAdm.GetInstancia().GetCartoesPcItem() != null && ClsFinanceiroAdm.GetInstancia().GetCartoesPcItem().Exists(it => it.Flutuante != ClsFinanceiroAdm.GetInstancia().GetCartao().Flutuante))
							throw new Exception("Todas as contas configuradas para cartões devem ser do mesmo tipo (Flutuante/Não Flutuante) da principal.");
						vFlutuante = ClsFinanceiroAdm.GetInstancia().GetCartao().Flutuante;
						break;
					case EnumTipoFormaPagamentoCaixaResumo.Cheque:
						// An incoming cheque needs IsChequeAVista to choose between the cheque
						// account and the cheque-receivable account, and throws when it is null.
						// An outgoing cheque always uses the cheque-payable account and ignores
						// that flag.
						if(PositivoOuNegativo)
                        {
							if (IsChequeAVista == null)
								throw new Exception("Para saber se a conta é flutuante é necessário informar se o cheque é a vista ou a prazo.");
							if (IsChequeAVista.Value)
								vFlutuante = ClsFinanceiroAdm.GetInstancia().GetCheque().Flutuante;
							else
								vFlutuante = ClsFinanceiroAdm.GetInstancia().GetChequeReceber().Flutuante;
						}
						else
                        {
							vFlutuante = ClsFinanceiroAdm.GetInstancia().GetChequePagar().Flutuante;
						}						
						break;
					case EnumTipoFormaPagamentoCaixaResumo.NotaPromissoria:						
						// Promissory notes here, and bank slips below, use the receivable account
						// for incoming amounts and the payable account for outgoing ones.
						if (PositivoOuNegativo)
							vFlutuante = ClsFinanceiroAdm.GetInstancia().GetNotaPromissoriaReceber().Flutuante;
						else
							vFlutuante = ClsFinanceiroAdm.GetInstancia().GetNotaPromissoriaPagar().Flutuante;
						break;
					case EnumTipoFormaPagamentoCaixaResumo.Boleto:
						if (PositivoOuNegativo)
							vFlutuante = ClsFinanceiroAdm.GetInstancia().GetBoletoReceber().Flutuante;
						else
							vFlutuante = ClsFinanceiroAdm.GetInstancia().GetBoletoPagar().Flutuante;
						break;
					case EnumTipoFormaPagamentoCaixaResumo.ValePresente:
						vFlutuante = ClsFinanceiroAdm.GetInstancia().GetValePresente().Flutuante;
						break;
					case EnumTipoFormaPagamentoCaixaResumo.Outros:
						vFlutuante = ClsFinanceiroAdm.GetInstancia().GetOutros().Flutuante;
						break;
				}

				return vFlutuante;
			}
		}

		public decimal Valor
		{
			get { return this._valor; }
		}
		/// <summary>
		/// Writable so operations can consume this amount. ClsCaixaResumoOperacao.AddFormaPagamento
		/// subtracts each allocated part, and its change handling sets the summary's change entry
		/// to zero.
		/// </summary>
		public decimal Saldo
		{
			get { return _saldo; }
			set { _saldo = value; }
		}
		/// <summary>
		/// Returns the signed Valor rather than the remaining Saldo, so it stays fixed while the
		/// amount is allocated.
		/// </summary>
		public decimal ValorLiquidacao
		{
			get { return this.Valor; }
		}
		public bool PositivoOuNegativo
		{
			get { return _positivoOuNegativo; }
		}
		public DateTime Data
		{
			get { return _caixaResumo.Caixa.DataHora; }
		}
		/// <summary>
		/// Builds "Negociação: &lt;code&gt;" and appends " - Cliente: &lt;name&gt;" only when the
		/// sale has a client.
		/// </summary>
		public string Descricao
		{
			get
			{
				StringBuilder vStr = new System.Text.StringBuilder();
				vStr.Append("Negociação: " + CaixaResumo.Caixa.CodVenda.ToString());
				if (CaixaResumo.Caixa.GetCliente() != null)
					vStr.Append(" - Cliente: " + CaixaResumo.Caixa.ClienteDisplay);
				return vStr.ToString();
			}
		}
        public bool? IsChequeAVista { get => _isChequeAVista; set => _isChequeAVista = value; }
        public ClsDadosPagamentoEletronico DadosPagamentoEletronico { get => _dadosPagamentoEletronico; set => _dadosPagamentoEletronico = value; }
        #endregion
        #region Construtores
        /// <summary>
        /// Rejects negative input, because the sign comes from pPositivoOuNegativo instead.
        /// Example: pValor 50 with pPositivoOuNegativo false gives Valor -50 and Saldo -50, while
        /// true gives 50 and 50.
        /// </summary>
        public ClsCaixaResumoFormaPagamento(ClsCaixaResumo pCaixaResumo, EnumTipoFormaPagamentoCaixaResumo pTipo, decimal pValor, bool pPositivoOuNegativo, bool? pIsChequeAVista, ClsDadosPagamentoEletronico pDadosPagamentoEletronico)            
		{
			if (pValor < 0)
				throw new ArgumentException("Valor da forma de pagamento deve ser maior ou igual a zero.", "pValor");
			_caixaResumo = pCaixaResumo;
			_tipo = pTipo;
			_valor = pValor;
			_positivoOuNegativo = pPositivoOuNegativo;
			_isChequeAVista = pIsChequeAVista;
			_dadosPagamentoEletronico = pDadosPagamentoEletronico;
			_saldo = pValor;
			if (!pPositivoOuNegativo)
			{
				_valor *= -1m;
				_saldo *= -1;
			}
		}
		public ClsCaixaResumoFormaPagamento(ClsCaixaResumo pCaixaResumo, EnumTipoFormaPagamentoCaixaResumo pTipo, decimal pValor, bool pPositivoOuNegativo)
            : this(pCaixaResumo, pTipo, pValor, pPositivoOuNegativo, null, null)
        {
		}
		#endregion
		#region IRelCaixaResumoFormaPagamento
		/// <summary>
		/// Maps each summary type one-to-one to the report enum; any unmapped value throws instead
		/// of reaching the report.
		/// </summary>
		EnumTipoFormaPagamentoRelCaixaResumo IRelCaixaResumoFormaPagamento.TipoFormaPagamento
		{
			get
			{
				switch (TipoFormaPagamento)
				{
					case EnumTipoFormaPagamentoCaixaResumo.Venda:
						return EnumTipoFormaPagamentoRelCaixaResumo.Venda;
					case EnumTipoFormaPagamentoCaixaResumo.Devolucao:
						return EnumTipoFormaPagamentoRelCaixaResumo.Devolucao;
					case EnumTipoFormaPagamentoCaixaResumo.VendaValePresente:
						return EnumTipoFormaPagamentoRelCaixaResumo.VendaValePresente;
					case EnumTipoFormaPagamentoCaixaResumo.EmissaoValePresente:
						return EnumTipoFormaPagamentoRelCaixaResumo.EmissaoValePresente;
					case EnumTipoFormaPagamentoCaixaResumo.Recebimento:
						return EnumTipoFormaPagamentoRelCaixaResumo.Recebimento;
					case EnumTipoFormaPagamentoCaixaResumo.Pagamento:
						return EnumTipoFormaPagamentoRelCaixaResumo.Pagamento;
					case EnumTipoFormaPagamentoCaixaResumo.Dinheiro:
						return EnumTipoFormaPagamentoRelCaixaResumo.Dinheiro;
					case EnumTipoFormaPagamentoCaixaResumo.Cartao:
						return EnumTipoFormaPagamentoRelCaixaResumo.Cartao;
					case EnumTipoFormaPagamentoCaixaResumo.Cheque:
						return EnumTipoFormaPagamentoRelCaixaResumo.Cheque;
					case EnumTipoFormaPagamentoCaixaResumo.NotaPromissoria:
						return EnumTipoFormaPagamentoRelCaixaResumo.NotaPromissoria;
					case EnumTipoFormaPagamentoCaixaResumo.Boleto:
						return EnumTipoFormaPagamentoRelCaixaResumo.Boleto;
					case EnumTipoFormaPagamentoCaixaResumo.Pix:
						return EnumTipoFormaPagamentoRelCaixaResumo.Pix;
					case EnumTipoFormaPagamentoCaixaResumo.ValePresente:
						return EnumTipoFormaPagamentoRelCaixaResumo.ValePresente;
					case EnumTipoFormaPagamentoCaixaResumo.Outros:
						return EnumTipoFormaPagamentoRelCaixaResumo.Outros;
					default:
						throw new Exception("Tipo de forma de pagamento não identificado");
				}
			}
		}
        #endregion
    }
}
