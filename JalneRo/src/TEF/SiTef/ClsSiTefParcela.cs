/*
 * Adapts an ITEFParcela for SiTef by forwarding most properties, reads and writes alike, to the
 * wrapped instance, so changes made through the wrapper land on the original installment. Only the
 * fiscal receipt text and the TEFIgnorado flag are stored in the wrapper itself.
 */
using System;

namespace JalneRo.TEF.SiTef
{
	public class ClsSiTefParcela : ITEFParcela
	{
		private ITEFParcela _parcela;
		private string _cupomFiscal;
		/// <summary>
		/// Explicit implementation backed by this object, not forwarded: a value set here is not
		/// seen on the wrapped installment, and reading it does not reflect the wrapped one.
		/// </summary>
		bool ITEFParcela.TEFIgnorado { get; set; }

		public decimal Valor
		{
			get
			{
				return _parcela.Valor;
			}
			set
			{
				_parcela.Valor = value;
			}
		}
		public bool FormaPagamentoPix
		{
			get
			{
				return _parcela.FormaPagamentoPix;
			}
		}
		public string CupomFiscal
		{
			get
			{
				return _cupomFiscal;
			}
			set
			{
				_cupomFiscal = value;
			}
		}
		public string Operador
		{
			get
			{
				// Reaches through the wrapped installment's sale, so Venda must be set there
				// before this is read.
				return _parcela.Venda.NomeOperadorCaixa;
			}
		}
		public ClsTEFRetorno RetornoTEF
		{
			get
			{
				return _parcela.RetornoTEF;
			}
			set
			{
				_parcela.RetornoTEF = value;
			}
		}
		public ClsTEFPendente TEFPendente
		{
			get
			{
				return _parcela.TEFPendente;
			}
			set
			{
				_parcela.TEFPendente = value;
			}
		}
		public DateTime Data
		{
			get
			{
				return _parcela.Data;
			}
		}
		public DateTime DataVencimento
		{
			get
			{
				return _parcela.DataVencimento;
			}
		}
		public long COOCCD
		{
			get
			{
				return _parcela.COOCCD;
			}
			set
			{
				_parcela.COOCCD = value;
			}
		}
		public long COOCupomFiscal
		{
			get
			{
				return _parcela.COOCupomFiscal;
			}
		}
		public int Sequencial
		{
			get
			{
				return _parcela.Sequencial;
			}
			set
			{
				_parcela.Sequencial = value;
			}
		}
		public ITEFVenda Venda
		{
			get
			{
				return _parcela.Venda;
			}
		}
		public EnumTipoTef TipoTef
		{
			get
			{
				return _parcela.TipoTef;
			}
			set
			{
				_parcela.TipoTef = value;
			}
		}

		public ClsSiTefParcela(ITEFParcela pParcela, string pCupomFiscal)
		{
			_parcela = pParcela;
			_cupomFiscal = pCupomFiscal;
		}
	}
}
