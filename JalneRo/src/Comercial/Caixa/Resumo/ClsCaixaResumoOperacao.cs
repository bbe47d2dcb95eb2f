/*
 * Models one cash operation, such as a sale, return, receipt or payment, and allocates the
 * summary's payment-method amounts to it. The constructor rejects negative totals and negates them
 * when the operation type's attribute marks it as an exit, so entries are positive and exits
 * negative from then on. AddFormasPagamento and AddFormaPagamento move amounts from
 * ClsCaixaResumoFormaPagamento balances into this operation's allocation list. They can optionally
 * cap the amount at what is still owed, and they record overpayment as change (troco). Saldo,
 * ValorTotalLiquidado and IsLiquidado are recomputed from those lists on every read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using JalneRo.Relatorios.Comercial.Caixa.Resumo;
using static FenvoVex.ClsStatica;
using DaldeVio.Financeiro;
using Npgsql;

namespace JalneRo.Comercial.Caixa.Resumo
{
	public class ClsCaixaResumoOperacao : IRelCaixaResumoOperacao
	{
		#region Variáveis locais
		private readonly ClsCaixaResumo _caixaResumo;
		private readonly Int64 _id;
		private readonly string _codigoOperacao;
		private readonly EnumTipoOperacaoCaixaResumo _tipo;
		private readonly List<ClsCaixaResumoOperacaoFormaPagamento> _formasPagamento = new List<ClsCaixaResumoOperacaoFormaPagamento>();
		/// <summary>
		/// Change entries. Their values carry the opposite sign of the operation and are added into
		/// ValorTotalLiquidado.
		/// </summary>
		private List<ClsCaixaResumoOperacaoFormaPagamento> _trocos = new List<ClsCaixaResumoOperacaoFormaPagamento>();
		private readonly decimal _valorTotalLiquido;
		private readonly decimal _valorTotalDescontos;
		private readonly decimal _valorTotalAcrescimos;
		private bool _cancelado;
		#endregion
		#region Propriedades 
		public ClsCaixaResumo CaixaResumo
		{
			get { return _caixaResumo; }
		}
		public EnumTipoOperacaoCaixaResumo Tipo
		{
			get { return _tipo; }
		}
		public string TipoDisplay
		{
			get { return ClsEnums.ObterDescricao(Tipo); }
		}
		public string CodigoOperacao
		{
			get { return _codigoOperacao; }
		}
		public List<ClsCaixaResumoOperacaoFormaPagamento> FormasPagamento
		{
			get { return this._formasPagamento; }
		}
		/// <summary>
		/// Computed on each read, not stored: 90 net plus 15 discounts minus 5 surcharges gives 100
		/// gross. For exits all three totals are negative, so the result is negative as well.
		/// </summary>
		public decimal ValorTotalBruto
		{
			get { return this.ValorTotalLiquido + this.ValorTotalDescontos - this.ValorTotalAcrescimos; }
		}
		public decimal ValorTotalDescontos
		{
			get { return this._valorTotalDescontos; }
		}
		public decimal ValorTotalAcrescimos
		{
			get { return this._valorTotalAcrescimos; }
		}
		public decimal ValorTotalLiquido
		{
			get { return this._valorTotalLiquido; }
		}
		public decimal Saldo
		{
			get
			{
				// This is the amount still owed: the net total minus every allocation. For an
				// entry of 100 with 70 allocated it is 30; overpayment makes it negative.
				decimal vSaldo = this.ValorTotalLiquido - this.FormasPagamento.Sum(it => it.Valor);
				return vSaldo;
			}
		}
		public DateTime Data
		{
			get { return CaixaResumo.Caixa.DataHora; }
		}
		public decimal ValorTotalLiquidado
		{
			get
			{
				// Counts every allocation, except that receipts and payments leave out amounts in
				// floating accounts; this check can throw through IsFlutuante. Change is then
				// added back, so 120 paid with -20 change liquidates 100.
				decimal vTotal = this.FormasPagamento.FindAll(formaPagamento => !formaPagamento.FormaPagamento.IsFlutuante || ((this.Tipo != EnumTipoOperacaoCaixaResumo.Recebimento) && (this.Tipo != EnumTipoOperacaoCaixaResumo.Pagamento))).Sum(it => it.Valor);				
				decimal vTotalTrocos = this.Trocos.Sum(troco => troco.Valor);
				return vTotal + vTotalTrocos;
			}
		}
		public bool IsLiquidado
		{
			get
			{
				return ValorTotalLiquidado == ValorTotalLiquido;
			}
		}
		public string DescricaoOperacao
		{
			get
			{
				StringBuilder vStr = new StringBuilder();
				vStr.Append("Negociação: " + CaixaResumo.Caixa.CodVenda.ToString());
				if (CaixaResumo.Caixa.GetCliente() != null)
					vStr.Append(" - Cliente: " + CaixaResumo.Caixa.ClienteDisplay);
				vStr.AppendLine();
				vStr.Append(string.Format("Bruto: {0:C}    Descontos: {1:C}    Acréscimos: {2:C}   Líquido: {3:C}",
                    ValorTotalBruto, ValorTotalDescontos, ValorTotalAcrescimos, ValorTotalLiquido));
				return vStr.ToString();
			}
		}
		public List<ClsCaixaResumoOperacaoFormaPagamento> Trocos
		{
			get { return _trocos; }
			set { _trocos = value; }
		}

        public bool Cancelado { get => _cancelado; set => _cancelado = value; }
        #endregion
        #region Construtores
        public ClsCaixaResumoOperacao(ClsCaixaResumo pCaixaResumo, Int64 pId, string pCodigoOperacao, EnumTipoOperacaoCaixaResumo pTipo, List<ClsCaixaResumoOperacaoFormaPagamento> pFormasPagamento, decimal pValorTotalLiquido, decimal pValorTotalDescontos, decimal pValorTotalAcrescimos, bool pCancelado = false)
		{
			if (pValorTotalLiquido < 0)
				throw new ArgumentException("Valor total líquido deve ser maior ou igual a zero.");
			if (pValorTotalDescontos < 0)
				throw new ArgumentException("Valor total de descontos deve ser maior ou igual a zero.");
			if (pValorTotalAcrescimos < 0)
				throw new ArgumentException("Valor total de acréscimos deve ser maior ou igual a zero.");
			_caixaResumo = pCaixaResumo;
			_id = pId;
			_codigoOperacao = pCodigoOperacao;
			_tipo = pTipo;
			// Keeps the caller's list instance, so later allocations are appended to that same
			// list.
			_formasPagamento = pFormasPagamento;
			_valorTotalLiquido = pValorTotalLiquido;
			_valorTotalDescontos = pValorTotalDescontos;
			_valorTotalAcrescimos = pValorTotalAcrescimos;
			_cancelado = pCancelado;
			// Tipo must already be assigned here, because EntradaOuSaida reads it from the type's
			// attribute.
			if (!EntradaOuSaida)
			{
				_valorTotalLiquido *= -1m;
				_valorTotalDescontos *= -1m;
				_valorTotalAcrescimos *= -1m;
			}
		}
		#endregion
		#region Métodos públicos
		public Int64 GetId()
		{
			return _id;
		}
		/// <summary>
		/// Walks the summary's payment amounts of one type in list order. In capped mode it stops
		/// as soon as the operation is fully settled.
		/// </summary>
		public void AddFormasPagamento(EnumTipoFormaPagamentoCaixaResumo pTipoFormaPagamento, bool pLimitarLiquidacaoPeloSaldoOperacao)
		{
			// Se o parâmetro de cálculo forçado estiver ativo, e a operação já foi liquidada, não é preciso fazer mais nada.
			if (pLimitarLiquidacaoPeloSaldoOperacao && IsLiquidado)
				return;

			foreach (ClsCaixaResumoFormaPagamento vFormaPagamento in CaixaResumo.FormasPagamento.FindAll(it => it.TipoFormaPagamento == pTipoFormaPagamento))
			{
				AddFormaPagamento(vFormaPagamento, pLimitarLiquidacaoPeloSaldoOperacao);

                // Se o parâmetro de cálculo forçado estiver ativo, e a operação foi liquidada no loop, retorna.
                if (pLimitarLiquidacaoPeloSaldoOperacao && IsLiquidado)
					return;
			}
		}

		public void AddFormaPagamento(ClsCaixaResumoFormaPagamento pFormaPagamento, bool pLimitarLiquidacaoPeloSaldoOperacao)
		{
            // Se o parâmetro de cálculo forçado estiver ativo, e a operação já foi liquidada, não é preciso fazer mais nada.
            if (pLimitarLiquidacaoPeloSaldoOperacao && IsLiquidado)
                return;

            // By default this takes everything left on the payment amount; capped mode reduces it
            // to what the operation still owes. Entry example: owed 30 and amount 50 gives 30,
            // leaving 20. Exit values are negative, so a smaller number means more: owed -100 and
            // amount -150 gives -100.
            decimal vValor = pFormaPagamento.Saldo;
            
            if(pLimitarLiquidacaoPeloSaldoOperacao)
            {
                if (EntradaOuSaida)
                {
					if (pFormaPagamento.Saldo > this.Saldo)
						vValor = this.Saldo;
                }
                else
                {
					if (pFormaPagamento.Saldo < this.Saldo)
						vValor = this.Saldo;
				}
            }
            else
            {
                // In uncapped mode, any leftover summary-level change first moves into this
                // operation and is set to zero, so later calls no longer find it. The change entry
                // itself is skipped.
                if (CaixaResumo.Troco != null && pFormaPagamento != CaixaResumo.Troco && CaixaResumo.Troco.Saldo != 0)
                {
                    Trocos.Add(new ClsCaixaResumoOperacaoFormaPagamento(this, CaixaResumo.Troco, CaixaResumo.Troco.Saldo));
                    CaixaResumo.Troco.Saldo = 0;
                }

            }

            // A zero amount adds nothing and leaves both the payment balance and the lists
            // unchanged.
            if (vValor != 0)
			{
				pFormaPagamento.Saldo -= vValor;
				FormasPagamento.Add(new ClsCaixaResumoOperacaoFormaPagamento(this, pFormaPagamento, vValor));
				// When an allocation pushes the balance past zero, only the part not already
				// covered by change entries becomes new change, charged to this payment amount.
				// Example: owed 100 and paid 120 in cash leaves Saldo -20 with no change yet, so a
				// -20 change entry is added.
				if (((EntradaOuSaida && Saldo < 0) || (!EntradaOuSaida && Saldo > 0)))
				{
					decimal vTotalTrocos = Trocos.Sum(it => it.Valor);						
					decimal vSaldoTroco = Saldo - vTotalTrocos;
					if ((EntradaOuSaida && vSaldoTroco < 0) || (!EntradaOuSaida && vSaldoTroco > 0))
					{
						Trocos.Add(new ClsCaixaResumoOperacaoFormaPagamento(this, pFormaPagamento, vSaldoTroco));
					}
				}
			}
		}

		#endregion
		#region IRelCaixaResumoOperacao
		/// <summary>
		/// Builds a new list of interface references to the same allocation objects, so adding or
		/// removing entries in it leaves FormasPagamento untouched.
		/// </summary>
		public List<IRelCaixaResumoOperacaoFormaPagamento> FormasPagamentoRelatorio
		{
			get
			{
				List<IRelCaixaResumoOperacaoFormaPagamento> vLista = new List<IRelCaixaResumoOperacaoFormaPagamento>();
				vLista.AddRange(FormasPagamento);
				return vLista;
			}
		}
		public bool EntradaOuSaida
		{
			get
			{
				// Reads the EntradaOuSaida attribute on the operation type's enum member; true
				// means money comes in.
				return ClsEnums.GetAttribute<EntradaOuSaidaAttribute>(Tipo).EntradaOuSaida;
			}
		}
		/// <summary>
		/// Maps operation types one-to-one to the report enum; any other value throws.
		/// </summary>
		EnumTipoOperacaoRelCaixaResumo IRelCaixaResumoOperacao.Tipo
		{
			get
			{
				switch (Tipo)
				{
					case EnumTipoOperacaoCaixaResumo.Venda:
						return EnumTipoOperacaoRelCaixaResumo.Venda;
					case EnumTipoOperacaoCaixaResumo.Devolucao:
						return EnumTipoOperacaoRelCaixaResumo.Devolucao;
					case EnumTipoOperacaoCaixaResumo.Recebimento:
						return EnumTipoOperacaoRelCaixaResumo.Recebimento;
					case EnumTipoOperacaoCaixaResumo.Pagamento:
						return EnumTipoOperacaoRelCaixaResumo.Pagamento;
					case EnumTipoOperacaoCaixaResumo.RecebimentoReparcelado:
						return EnumTipoOperacaoRelCaixaResumo.RecebimentoReparcelado;
					case EnumTipoOperacaoCaixaResumo.PagamentoReparcelado:
						return EnumTipoOperacaoRelCaixaResumo.PagamentoReparcelado;
					case EnumTipoOperacaoCaixaResumo.VendaValePresente:
						return EnumTipoOperacaoRelCaixaResumo.VendaValePresente;
					case EnumTipoOperacaoCaixaResumo.EmissaoValePresente:
						return EnumTipoOperacaoRelCaixaResumo.EmissaoValePresente;
					default:
						throw new Exception("Tipo de operação não identificado");
				}
			}
		}
        #endregion
    }
}
