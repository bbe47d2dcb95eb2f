#region Usings

using System;

using FenvoVex;
using GarriLor.Tributacao;
using GarriLor.Tributacao.SitTrib.Cofins;

#endregion

namespace GarriLor.NotaFiscal
{
	/// <summary>
	/// Classe que representa um COFINS de um item de uma NF-e
	/// </summary>
	public class ClsNotaFiscalItemCofins
	{
		#region Atributos

		/// <summary>
		/// Item que possui este COFINS
		/// </summary>
		private ClsNotaFiscalItem _owner;

		/// <summary>
		/// COFINS do item
		/// </summary>
		private ClsCofins _cofins;

		/// <summary>
		/// Especifica se o Valor de COFINS ira ser informado
		/// </summary>
		private FenvoVex.ClsDecimal _valorCofinsInformado = null;

		/// <summary>
		/// Especifica se o Valor da BC COFINS sera informado
		/// </summary>
		private FenvoVex.ClsDecimal _valorBcCofinsInformado = null;

		#endregion

		#region Propriedades

		/// <summary>
		/// Sigla/código da Situação Tributária do COFINS 
		/// </summary>
		public virtual string CodigoST
		{
			get { return _cofins.CodigoST; }
			set
			{
				if (value != this.CodigoST)
				{
					_cofins.CodigoST = value;
				}
			}
		}

		/// <summary>
		/// Indica se o Valor da BC COFINS sera informado ao invés de ser calculado pelo sistema
		/// </summary>
		public bool InformarValorBcCofins
		{
			// The override only counts while the current tax situation has a BC; switching to one
			// without BC hides the entered value without discarding it.
			get { return _valorBcCofinsInformado != null && _cofins.SitTrib.TemValorBC; }
			set
			{
				if (value)
				{
					// Turning the override on seeds it with the currently computed base, so the
					// figure does not jump; turning it on again keeps the value already entered.
					if (_valorBcCofinsInformado == null)
						_valorBcCofinsInformado = new FenvoVex.ClsDecimal(this.ValorBC, 2);
				}
				else
					_valorBcCofinsInformado = null;
			}
		}

		/// <summary>
		/// Valor da base de calculo COFINS
		/// </summary>
		public decimal ValorBC
		{
			get
			{
				// Without a BC the base is zero even if a value was entered by hand.
				if (_cofins.SitTrib.TemValorBC)
					return this.InformarValorBcCofins ? _valorBcCofinsInformado.Valor : ClsSitTribCofins.GetValorBCCofins(_owner.ValorLiquidoTotal, _owner.ValorFrete, _owner.ValorSeguro, _owner.ValorOutrasDespesas, _owner.ValorIcmsAbaterPisCofins);
				else
					return decimal.Zero;
			}
			set
			{
				// Writing is only allowed while the override is active; otherwise the base is
				// derived and the setter throws.
				if (this.InformarValorBcCofins)
					_valorBcCofinsInformado.Valor = value;
				else
					throw new Exception("O Valor da BC COFINS está sendo calculado pelo sistema.");
			}
		}

		/// <summary>
		/// Indica se o Valor de COFINS sera informado ao invés de ser calculado pelo sistema
		/// </summary>
		public bool InformarValorCofins
		{
			// Same rule as the BC override: the entered value only applies while the situation has
			// a COFINS value.
			get { return _valorCofinsInformado != null && _cofins.SitTrib.TemValor; }
			set
			{
				if (value)
				{
					if (_valorCofinsInformado == null)
						_valorCofinsInformado = new FenvoVex.ClsDecimal(this.Valor, 2);
				}
				else
					_valorCofinsInformado = null;
			}
		}

		/// <summary>
		/// Valor do COFINS
		/// </summary>
		public decimal Valor
		{
			get
			{
				if (this.InformarValorCofins)
				{
					return _valorCofinsInformado.Valor;
				}
				else
				{
					// The rate is a percentage and the result is rounded to cents with banker's
					// rounding, e.g. base 1000.00 at 7.6 gives 76.00, and a product of 0.125
					// rounds to 0.12.
					decimal _valorCofins = this.ValorBC * (_cofins.ValorAliquota / 100);
					return Decimal.Round(_valorCofins, 2, MidpointRounding.ToEven);
				}
			}
			set
			{
				if (this.InformarValorCofins)
					_valorCofinsInformado.Valor = value;
				else
					throw new Exception("O Valor de COFINS está sendo calculado pelo sistema.");
			}
		}

		#endregion

		#region Construtores

		/// <summary>
		/// Construtor para COFINS Outros e PIS Outros.
		/// </summary>
		/// <param name="pOwner">Item que possui este COFINS</param>
		public ClsNotaFiscalItemCofins(ClsNotaFiscalItem pOwner)
		{
			_owner = pOwner;
			_cofins = new ClsCofins(pOwner.GetNotaFiscal().IncidenciaTributaria);
		}

		/// <summary>
		/// Construtor utilizado para clonar objetos.
		/// </summary>
		/// <param name="pOwner">Item que possui este COFINS</param>
		/// <param name="pCofins">COFINS do item</param>
		/// <param name="pValorCofinsInformado">Especifica se o Valor de COFINS ira ser informado</param>
		/// <param name="pValorBcCofinsInformado">Especifica se o Valor da BC COFINS sera informado</param>
		public ClsNotaFiscalItemCofins(ClsNotaFiscalItem pOwner, ClsCofins pCofins, FenvoVex.ClsDecimal pValorCofinsInformado, FenvoVex.ClsDecimal pValorBcCofinsInformado)
		{
			_owner = pOwner;
			_cofins = pCofins;
			_valorCofinsInformado = pValorCofinsInformado;
			_valorBcCofinsInformado = pValorBcCofinsInformado;
		}

		#endregion

		#region Métodos Públicos

		/// <summary>
		/// Clona este objeto colocando o objeto pOwner como dono do clone.
		/// </summary>
		/// <param name="pOwner">Item que possui este COFINS</param>
		/// <returns>Clone deste objeto</returns>
		public ClsNotaFiscalItemCofins Clone(ClsNotaFiscalItem pOwner)
		{
			// The rates and entered values are cloned so edits on the copy never reach the
			// original item.
			return new ClsNotaFiscalItemCofins(pOwner,
				_cofins.Clone(),
				_valorCofinsInformado == null ? null : _valorCofinsInformado.Clone(),
				_valorBcCofinsInformado == null ? null : _valorBcCofinsInformado.Clone());
		}

		/// <summary>
		/// Obtém o item que possui este COFINS
		/// </summary>
		public ClsNotaFiscalItem GetOwner()
		{
			return _owner;
		}

		/// <summary>
		/// Obtém o COFINS deste item
		/// </summary>
		public ClsCofins GetCofins()
		{
			return _cofins;
		}

		#endregion
		#region Métodos Internos

		/// <summary>
		/// Seta qual a Situação Tributária do COFINS do item
		/// </summary>
		/// <param name="pSitTrib">Situação tributária</param>
		public virtual void SetSitTrib(ClsSitTribCofins pSitTrib)
		{
			if (pSitTrib == null)
				throw new Exception("Situação tributária do COFINS não informada.");
			// Assigning only on change avoids side effects of the SitTrib setter when the same
			// situation is set again.
			if (_cofins.SitTrib != pSitTrib)
			{
				_cofins.SitTrib = pSitTrib;
			}
		}

		/// <summary>
		/// Obtem o objeto que calcula o valor de COFINS caso o usuário tenha informado seu valor manualmente
		/// </summary>
		/// <returns>Calculo de valor de COFINS</returns>
		public FenvoVex.ClsDecimal GetValorBcCofinsInformado()
		{
			return _valorBcCofinsInformado;
		}

		/// <summary>
		/// Obtem o objeto que calcula o valor de COFINS caso o usuário tenha informado seu valor manualmente
		/// </summary>
		/// <returns>Calculo de valor de COFINS</returns>
		public FenvoVex.ClsDecimal GetValorCofinsInformado()
		{
			return _valorCofinsInformado;
		}
		#endregion
	}
}
