#region Usings 

using System;

using FenvoVex;
using GarriLor.Tributacao;

#endregion

namespace GarriLor.NotaFiscal
{
	/// <summary>
	/// Classe que representa um ISSQN de um item de uma NF-e
	/// </summary>
	public class ClsNotaFiscalItemIssqn
	{
		#region Atributos

		/// <summary>
		/// Item que possui este ISSQN
		/// </summary>
		private ClsNotaFiscalItem _owner;

		/// <summary>
		/// Valor da aliquota do ISSQN
		/// </summary>
		private decimal _valorAliquota = new decimal();

		/// <summary>
		/// Cidade do gerador do fato que será feito o recolhimento do ISSQN
		/// </summary>
		private ICidade _cidade;

		/// <summary>
		/// ISSQN do item
		/// </summary>
		private ClsIssqn _issqn;

		#endregion

		#region Propriedades        

		/// <summary>
		/// Cidade do gerador do fato que será feito o recolhimento do ISSQN
		/// </summary>
		public virtual ICidade Cidade
		{
			get { return _cidade; }
			set
			{
				// Null to null is no change and skips the operation-nature check.
				if (value == null && _cidade == null)
					return;
				// The short-circuit only reaches GetId when both are non-null.
				if ((value == null && _cidade != null) || (value != null && _cidade == null) || value.GetId() != _cidade.GetId())
				{
					// The city may only change after the invoice's operation nature has been
					// chosen.
					if (_owner.NaturezaOperacao == null)
						throw new Exception("A Natureza da Operação da NF-e deve ser selecionada primeiro.");
					if (value != null && value.IsExterior)
						throw new Exception("A Cidade do ISSQN não pode ser do Exterior.");
					_cidade = value;
				}
			}
		}

		/// <summary>
		/// Valor da aliquota do ISSQN
		/// </summary>
		public decimal ValorAliquota
		{
			// The rate is reported rounded to two places, but the raw value is stored and compared
			// in the setter.
			get { return Decimal.Round(_valorAliquota, 2); }
			set
			{
				if (value != _valorAliquota)
				{
					if (_owner.NaturezaOperacao == null)
						throw new Exception("A Natureza da Operação da NF-e deve ser selecionada primeiro.");
					_valorAliquota = value;
				}
			}
		}

		/// <summary>
		/// Valor da base de calculo do ISSQN
		/// </summary>
		public decimal ValorBC
		{
			// The ISSQN base is always the item's net total; there is no override.
			get { return _owner.ValorLiquidoTotal; }
		}

		/// <summary>
		/// Retorna o valor do ISSQN com 2 casas decimais
		/// </summary>
		public decimal Valor
		{
			// GetValorIssqn already rounds with banker's rounding, so this second rounding does
			// not change the value.
			get { return Decimal.Round(this.GetValorIssqn(), 2); }
		}

		/// <summary>
		/// Serviço do Item da Nota Fiscal
		/// </summary>
		public ClsIssqnServico Servico
		{
			get { return _issqn.Servico; }
			set
			{
				if (value != this.Servico)
				{
					if (_owner.NaturezaOperacao == null)
						throw new Exception("A Natureza da Operação da NF-e deve ser selecionada primeiro.");
					_issqn.Servico = value;
				}
			}
		}

		/// <summary>
		/// Descrição do serviço que foi prestado na operação
		/// </summary>
		public string DescricaoServico
		{
			get { return _issqn.DescricaoServico; }
		}

		/// <summary>
		/// Código e descrição do serviço que foi prestado na operação
		/// </summary>
		public string CodigoDescricaoServico
		{
			get { return _issqn.CodigoDescricaoServico; }
		}

		/// <summary>
		/// Indicador da forma como é calculado o ISS
		/// </summary>
		public TributacaoIssqn Tributacao
		{
			get { return _issqn.Tributacao; }
			set
			{
				if (value != this.Tributacao)
				{
					_issqn.Tributacao = value;
				}
			}
		}

		#endregion

		#region Construtores

		/// <summary>
		/// Construtor.
		/// </summary>
		/// <param name="pOwner">Item que possui este ISSQN</param>
		public ClsNotaFiscalItemIssqn(ClsNotaFiscalItem pOwner)
		{
			_owner = pOwner;
			_issqn = new ClsIssqn();
		}

		#endregion

		/// <summary>
		/// Construtor utilizado para clonar objetos.
		/// </summary>
		/// <param name="pOwner">Item que possui este ISSQN</param>
		/// <param name="pAliquotaIssqn">Aliquota ISSQN</param>
		/// <param name="pCidade">Cidade do ISSQN</param>
		/// <param name="pIssqn">Objeto ISSQN</param>
		public ClsNotaFiscalItemIssqn(ClsNotaFiscalItem pOwner, decimal pAliquotaIssqn, ICidade pCidade, ClsIssqn pIssqn)
		{
			_owner = pOwner;
			_valorAliquota = pAliquotaIssqn;
			_cidade = pCidade;
			_issqn = pIssqn;
		}

		#region Métodos Públicos

		/// <summary>
		/// Clona este objeto colocando o objeto pOwner como dono do clone.
		/// </summary>
		/// <param name="pOwner">Item que possui este ISSQN</param>
		/// <returns>Clone deste objeto</returns>
		public ClsNotaFiscalItemIssqn Clone(ClsNotaFiscalItem pOwner)
		{
			// The city is shared by reference; only the ISSQN object is cloned.
			return new ClsNotaFiscalItemIssqn(pOwner,
				_valorAliquota,
				_cidade,
				_issqn.Clone());
		}

		/// <summary>
		/// Obtém o item que possui este ISSQN
		/// </summary>
		public ClsNotaFiscalItem GetOwner()
		{
			return _owner;
		}

		/// <summary>
		/// Obtém o ISSQN deste item
		/// </summary>
		public ClsIssqn GetIssqn()
		{
			return _issqn;
		}

		#endregion

		#region Métodos Privados

		/// <summary>
		/// Calcula o valor do ISSQN
		/// </summary>
		/// <returns>Valor do ISSQN</returns>
		private decimal GetValorIssqn()
		{
			// Uses the rounded rate, e.g. net 500.00 at 5% gives 25.00.
			decimal _valorIssqn = this.ValorBC * (this.ValorAliquota / 100);
			return Decimal.Round(_valorIssqn, 2, MidpointRounding.ToEven);
		}

		#endregion
	}
}
