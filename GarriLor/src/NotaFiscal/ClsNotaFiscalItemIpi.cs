#region Usings

using System;

using FenvoVex;
using GarriLor.Tributacao;
using GarriLor.Tributacao.SitTrib.Ipi;

#endregion

namespace GarriLor.NotaFiscal
{
	/// <summary>
	/// Classe que representa um IPI de um item de uma NF-e
	/// </summary>
	public class ClsNotaFiscalItemIpi
	{
		#region Atributos

		/// <summary>
		/// Item que possui este IPI
		/// </summary>
		private ClsNotaFiscalItem _owner;

		/// <summary>
		/// IPI do item
		/// </summary>
		private ClsIpi _ipi;

		/// <summary>
		/// Especifica se o Valor de IPI ira ser informado
		/// </summary>
		private FenvoVex.ClsDecimal _valorIpiInformado = null;

		/// <summary>
		/// Especifica se o Valor da BC IPI sera informado
		/// </summary>
		private FenvoVex.ClsDecimal _valorBcIpiInformado = null;

		#endregion

		#region Propriedades

		/// <summary>
		/// Sigla/código da Situação Tributária do IPI 
		/// </summary>
		public virtual string CodigoST
		{
			get { return _ipi.CodigoST; }
			set
			{
				if (value != this.CodigoST)
				{
					_ipi.CodigoST = value;
				}
			}
		}

		/// <summary>
		/// Descrição da Situação Tributária do IPI 
		/// </summary>
		public string DescricaoST
		{
			get { return _ipi.DescricaoST; }
		}

		/// <summary>
		/// Classe de enquadramento deste item
		/// </summary>
		public virtual string ClasseEnq
		{
			get { return _ipi.ClasseEnq; }
			set
			{
				if (value != this.ClasseEnq)
				{
					_ipi.ClasseEnq = value;
				}
			}
		}

		/// <summary>
		/// Código do selo de controle do IPI, informar conforme respectiva legislação
		/// </summary>
		public virtual string CodSeloControle
		{
			get { return _ipi.CodSeloControle; }
			set
			{
				if (value != this.CodSeloControle)
				{
					_ipi.CodSeloControle = value;
				}
			}
		}

		/// <summary>
		/// Quantidade de selo de controle do IPI, informar conforme respectiva legislação
		/// </summary>
		public virtual long QtdSeloControle
		{
			get { return _ipi.QtdSeloControle; }
			set
			{
				if (value != this.QtdSeloControle)
				{
					_ipi.QtdSeloControle = value;
				}
			}
		}

		/// <summary>
		/// Código de enquadramento legal do IPI, tabela de referência (tabela 5.11) 
		/// </summary>
		public string CodEnq
		{
			get { return _ipi.CodEnq; }
		}

		/// <summary>
		/// Indica se o Valor da BC IPI sera informado ao invés de ser calculado pelo sistema
		/// </summary>
		public bool InformarValorBcIpi
		{
			// The entered base only counts while the IPI situation has a BC.
			get { return _valorBcIpiInformado != null && _ipi.SitTrib.TemValorBC; }
			set
			{
				if (value)
				{
					// Seeds the override with the computed base so enabling it keeps the current
					// figure.
					if (_valorBcIpiInformado == null)
						_valorBcIpiInformado = new FenvoVex.ClsDecimal(this.ValorBC, 2);
				}
				else
					_valorBcIpiInformado = null;
			}
		}

		/// <summary>
		/// Valor da base de calculo do IPI
		/// </summary>
		public decimal ValorBC
		{
			get
			{
				if (_ipi.SitTrib.TemValorBC)
				{
					if (this.InformarValorBcIpi)
					{
						return _valorBcIpiInformado.Valor;
					}
					else
					{
						// The IPI base uses the gross total, not the net one used for ICMS, COFINS
						// and ISSQN, plus freight, insurance and other expenses, e.g. 1000 + 50 +
						// 10 + 5 = 1065.00.
						decimal _valorBcIpi = _owner.ValorBrutoTotal + _owner.ValorFrete + _owner.ValorSeguro + _owner.ValorOutrasDespesas;
						return Decimal.Round(_valorBcIpi, 2, MidpointRounding.ToEven);
					}
				}
				else
					return decimal.Zero;
			}
			set
			{
				if (this.InformarValorBcIpi)
					_valorBcIpiInformado.Valor = value;
				else
					throw new Exception("O Valor da BC IPI está sendo calculado pelo sistema.");
			}
		}

		/// <summary>
		/// Indica se o Valor de IPI sera informado ao invés de ser calculado pelo sistema
		/// </summary>
		public bool InformarValorIpi
		{
			// The entered value only applies while the situation has an IPI value.
			get { return _valorIpiInformado != null && _ipi.SitTrib.TemValor; }
			set
			{
				if (value)
				{
					if (_valorIpiInformado == null)
						_valorIpiInformado = new FenvoVex.ClsDecimal(this.Valor, 2);
				}
				else
					_valorIpiInformado = null;
			}
		}

		/// <summary>
		/// Valor do IPI
		/// </summary>
		public decimal Valor
		{
			get
			{
				if (this.InformarValorIpi)
				{
					return _valorIpiInformado.Valor;
				}
				else
				{
					// Percentage rate rounded to cents with banker's rounding, e.g. 1065.00 at 10%
					// gives 106.50.
					decimal _valorIpi = this.ValorBC * (_ipi.ValorAliquota / 100);
					return Decimal.Round(_valorIpi, 2, MidpointRounding.ToEven);
				}
			}
			set
			{
				if (this.InformarValorIpi)
					_valorIpiInformado.Valor = value;
				else
					throw new Exception("O Valor de IPI está sendo calculado pelo sistema.");
			}
		}

		#endregion

		#region Construtores

		/// <summary>
		/// Construtor.
		/// </summary>
		/// <param name="pOwner">Item que possui este IPI</param>
		public ClsNotaFiscalItemIpi(ClsNotaFiscalItem pOwner)
		{
			_owner = pOwner;
			_ipi = new ClsIpi();
		}

		/// <summary>
		/// Construtor utilizado para clonar objetos.
		/// </summary>
		/// <param name="pOwner">Item que possui este IPI</param>
		/// <param name="pIpi">IPI do item</param>
		/// <param name="pValorIpiInformado">Especifica se o Valor de IPI ira ser informado</param>
		/// <param name="pValorBcIpiInformado">Especifica se o Valor da BC IPI sera informado</param>
		public ClsNotaFiscalItemIpi(ClsNotaFiscalItem pOwner, ClsIpi pIpi, FenvoVex.ClsDecimal pValorIpiInformado, FenvoVex.ClsDecimal pValorBcIpiInformado)
		{
			_owner = pOwner;
			_ipi = pIpi;
			_valorIpiInformado = pValorIpiInformado;
			_valorBcIpiInformado = pValorBcIpiInformado;
		}

		#endregion

		#region Métodos Públicos

		/// <summary>
		/// Clona este objeto colocando o objeto pOwner como dono do clone.
		/// </summary>
		/// <param name="pOwner">Item que possui este IPI</param>
		/// <returns>Clone deste objeto</returns>
		public ClsNotaFiscalItemIpi Clone(ClsNotaFiscalItem pOwner)
		{
			// The IPI and entered values are cloned so the copy is independent of the original.
			return new ClsNotaFiscalItemIpi(pOwner,
				_ipi.Clone(),
				_valorIpiInformado == null ? null : _valorIpiInformado.Clone(),
				_valorBcIpiInformado == null ? null : _valorBcIpiInformado.Clone());
		}

		/// <summary>
		/// Obtém o item que possui este IPI
		/// </summary>
		public ClsNotaFiscalItem GetOwner()
		{
			return _owner;
		}

		/// <summary>
		/// Obtém o IPI deste item
		/// </summary>
		public ClsIpi GetIpi()
		{
			return _ipi;
		}

		#endregion

		#region Métodos Internos

		/// <summary>
		/// Seta qual a Situação Tributária do IPI do item
		/// </summary>
		/// <param name="pSitTrib">Situação tributária</param>
		public void SetSitTrib(ClsSitTribIpi pSitTrib)
		{
			if (pSitTrib == null)
				throw new Exception("Situação tributária do IPI não informada.");
			// Assigns only on change so setting the same situation again has no side effects.
			if (_ipi.SitTrib != pSitTrib)
			{
				_ipi.SitTrib = pSitTrib;
			}
		}

		/// <summary>
		/// Obtem o objeto que calcula o valor da BC do IPI caso o usuário tenha informado seu valor manualmente
		/// </summary>
		/// <returns>Calculo do valor da BC do IPI</returns>
		public FenvoVex.ClsDecimal GetValorBcIpiInformado()
		{
			return _valorBcIpiInformado;
		}

		/// <summary>
		/// Obtem o objeto que calcula o valor do IPI caso o usuário tenha informado seu valor manualmente
		/// </summary>
		/// <returns>Calculo do valor do IPI</returns>
		public FenvoVex.ClsDecimal GetValorIpiInformado()
		{
			return _valorIpiInformado;
		}

		#endregion
	}
}
