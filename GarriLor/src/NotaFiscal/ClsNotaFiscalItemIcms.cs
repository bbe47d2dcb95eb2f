#region Usings 

using System;
using FenvoVex;
using GarriLor.DadosEmpresa;
using GarriLor.Tributacao;
using GarriLor.Tributacao.SitTrib.Icms;
using System.Linq;
#endregion

namespace GarriLor.NotaFiscal
{
	/// <summary>
	/// Classe que representa um ICMS de um item de uma NF-e
	/// </summary>
	public class ClsNotaFiscalItemIcms
	{
		#region Atributos

		/// <summary>
		/// Item que possui este ICMS
		/// </summary>
		private ClsNotaFiscalItem _owner;

		/// <summary>
		/// ICMS do item
		/// </summary>
		private ClsIcms _icms;

		/// <summary>
		/// Especifica se o Valor BC ira ser informado
		/// </summary>
		private FenvoVex.ClsDecimal _valorBcInformado = null;

		/// <summary>
		/// Especifica se o Valor BC ST ira ser informado
		/// </summary>
		private FenvoVex.ClsDecimal _valorBcStInformado = null;

		/// <summary>
		/// Especifica se o Valor ICMS ira ser informado
		/// </summary>
		private FenvoVex.ClsDecimal _valorIcmsInformado;

		/// <summary>
		/// Especifica se o Valor ICMS ST ira ser informado
		/// </summary>
		private FenvoVex.ClsDecimal _valorIcmsStInformado;

		/// <summary>
		/// Especifica se o Valor ICMS Simples ira ser informado
		/// </summary>
		private FenvoVex.ClsDecimal _valorICMSSimplesInformado;

		/// <summary>
		/// Origem da mercadoria (estrangeiro, nacional, etc)
		/// </summary>
		private ClsIcmsOrigem _origemMercadoria;

		private decimal _percentualFcp;

		private decimal _percentualFcpSt;

		private decimal _percentualFcpStRet;

		private decimal? _valorFcpInformado;

		private decimal? _valorFcpStInformado;

		private decimal? _valorFcpStRetInformado;

		private decimal _valorICMSDesonerado;

		private decimal _valorICMSMonoRet;

		#endregion

		#region Propriedades

		/// <summary>
		/// Indica se o Valor BC sera informado ao invés de ser calculado pelo sistema
		/// </summary>
		public bool InformarValorBC
		{
			// The entered base only counts while the situation has an ICMS BC; it is kept but
			// ignored otherwise.
			get { return _valorBcInformado != null && _icms.SitTrib.TemValorBC; }
			set
			{
				if (value)
				{
					// Seeds the override with the current computed base so enabling it does not
					// change the figure.
					if (_valorBcInformado == null)
						_valorBcInformado = new FenvoVex.ClsDecimal(this.ValorBC, 2);
				}
				else
					_valorBcInformado = null;
			}
		}

		/// <summary>
		/// Valor da BC ICMS
		/// </summary>
		public decimal ValorBC
		{
			get
			{
				// Without an ICMS BC this returns zero, while GetValorBC still computes a base;
				// ICMS ST relies on that difference.
				if (_icms.SitTrib.TemValorBC) return this.GetValorBC(); else return decimal.Zero;
			}
			set
			{
				if (this.InformarValorBC)
					_valorBcInformado.Valor = value;
				else
					throw new Exception("O Valor da BC ICMS está sendo calculado pelo sistema.");
			}
		}

		/// <summary>
		/// Indica se o Valor de ICMS sera informado ao invés de ser calculado pelo sistema
		/// </summary>
		public bool InformarValorIcms
		{
			get { return _valorIcmsInformado != null && _icms.SitTrib.TemValorIcms; }
			set
			{
				if (value)
				{
					if (_valorIcmsInformado == null)
						_valorIcmsInformado = new FenvoVex.ClsDecimal(this.ValorICMS, 2);
				}
				else
					_valorIcmsInformado = null;
			}
		}

		/// <summary>
		/// Valor do ICMS
		/// </summary>
		public decimal ValorICMS
		{
			get
			{
				if (this.InformarValorIcms)
				{
					return _valorIcmsInformado.Valor;
				}
				else
				{
					// With deferral the ICMS due is the operation ICMS minus the deferred share,
					// e.g. 180.00 operation at 33.33% deferral leaves 180.00 - 59.99 = 120.01.
					if (GetIcms()?.SitTrib?.TemPercentualDiferimento ?? false)
						return ValorICMSOperacao - ValorICMSDiferido;
					else
						return ValorICMSOperacao;
				}
			}
			set
			{
				if (this.InformarValorIcms)
					_valorIcmsInformado.Valor = value;
				else
					throw new Exception("O Valor de ICMS está sendo calculado pelo sistema.");
			}
		}

		/// <summary>
		/// Indica se o Valor da BC ST sera informado ao invés de ser calculado pelo sistema
		/// </summary>
		public bool InformarValorBcSt
		{
			get { return _valorBcStInformado != null && _icms.SitTrib.TemValorBCST; }
			set
			{
				if (value)
				{
					if (_valorBcStInformado == null)
						_valorBcStInformado = new FenvoVex.ClsDecimal(this.ValorBCST, 2);
				}
				else
					_valorBcStInformado = null;
			}
		}

		/// <summary>
		/// Valor da base de calculo do ICMS ST
		/// </summary>
		public decimal ValorBCST
		{
			get
			{
				if (this.InformarValorBcSt)
				{
					return _valorBcStInformado.Valor;
				}
				else
				{
					// The ST base is derived from the item totals including IPI, the MVA and the
					// ST base reduction; the situation object owns the formula.
					return _icms.SitTrib.GetValorBcIcmsST(_owner.ValorLiquidoTotal, _owner.ValorFrete, _owner.ValorSeguro, _owner.ValorOutrasDespesas, _owner.ValorIPI, _icms.ValorMVA, _icms.PercentualReducaoBCST);
				}
			}
			set
			{
				if (this.InformarValorBcSt)
					_valorBcStInformado.Valor = value;
				else
					throw new Exception("O Valor da BC ICMS ST está sendo calculado pelo sistema.");
			}
		}

		/// <summary>
		/// Indica se o Valor de ICMS ST sera informado ao invés de ser calculado pelo sistema
		/// </summary>
		public bool InformarValorIcmsSt
		{
			get { return _valorIcmsStInformado != null && _icms.SitTrib.TemValorIcmsST; }
			set
			{
				if (value)
				{
					if (_valorIcmsStInformado == null)
						_valorIcmsStInformado = new FenvoVex.ClsDecimal(this.ValorICMSST, 2);
				}
				else
					_valorIcmsStInformado = null;
			}
		}

		/// <summary>
		/// Valor do ICMS ST
		/// </summary>
		public decimal ValorICMSST
		{
			get
			{
				// Without ICMS ST in the situation this is zero even when a value was entered.
				if (this.GetIcms().SitTrib.TemValorIcmsST)
				{
					if (this.InformarValorIcmsSt)
					{
						return _valorIcmsStInformado.Valor;
					}
					else
					{
						// A zero ST rate yields zero rather than a negative amount from
						// subtracting the own ICMS.
						if (this.GetIcms().ValorAliquotaST > 0)
						{
							decimal _valorIcms = this.ValorBCST * (this.GetIcms().ValorAliquotaST / 100);
							decimal _valorBcIcms;
							_valorBcIcms = default(decimal);
							if (this.InformarValorBC)
							{
								_valorBcIcms = _valorBcInformado.Valor;
							}
							else
							{
								// When the situation has no own ICMS BC, the own-ICMS deduction is
								// still computed from the item totals, using the ST reduction
								// percentage, so ST remains net of the own ICMS.
								if (this._icms.SitTrib.TemValorIcms)
								{
									_valorBcIcms = this.GetValorBC();
								}
								else
								{
									_valorBcIcms = ClsSitTribIcms.GetValorBcIcms(_owner.ValorLiquidoTotal, _owner.ValorFrete, _owner.ValorSeguro, _owner.ValorOutrasDespesas, _owner.ValorIPI, this.GetIcms().PercentualReducaoBCST, _owner.GetNotaFiscal().AplicacaoMaterial);
								}
							}
							decimal _valorIcmsProprio = _valorBcIcms * (this.GetIcms().ValorAliquota / 100);
							// ST is the ST tax minus the own ICMS, rounded once at the end, e.g.
							// BC ST 1400 at 18% is 252.00 minus own 1000 at 18% is 180.00, giving
							// 72.00.
							return Decimal.Round(_valorIcms - _valorIcmsProprio, 2, MidpointRounding.ToEven);
						}
						else
							return decimal.Zero;
					}
				}
				else
				{
					return decimal.Zero;
				}
			}
			set
			{
				if (this.InformarValorIcmsSt)
					_valorIcmsStInformado.Valor = value;
				else
					throw new Exception("O valor de ICMS ST está sendo calculado pelo sistema.");
			}
		}

		/// <summary>
		/// Indica se o Valor de ICMS Simples sera informado ao invés de ser calculado pelo sistema
		/// </summary>
		public bool InformarValorICMSSimples
		{
			// Only Simples situations can have this override; the cast relies on the regime check
			// before it.
			get { return _valorICMSSimplesInformado != null && _icms.SitTrib.Regime == EnumTipoRegimeTributario.SIMPLES && ((ClsSitTribIcmsSimples)_icms.SitTrib).TemValorIcmsSimples; }
			set
			{
				if (value)
				{
					if (_valorICMSSimplesInformado == null)
						_valorICMSSimplesInformado = new FenvoVex.ClsDecimal(this.ValorICMSSimples, 2);
				}
				else
					_valorICMSSimplesInformado = null;
			}
		}

		/// <summary>
		/// Valor do ICMS Simples
		/// </summary>
		public decimal ValorICMSSimples
		{
			get
			{
				if (_icms.Regime == EnumTipoRegimeTributario.SIMPLES)
				{
					if (this.InformarValorICMSSimples)
					{
						return _valorICMSSimplesInformado.Valor;
					}
					else
					{
						// Uses GetValorBC, so an ICMS BC is computed even when the situation
						// reports no BC.
						decimal _valorICMSSimples = this.GetValorBC() * (((ClsIcmsSimples)this.GetIcms()).ValorAliquotaICMSSimples / 100);
						return Decimal.Round(_valorICMSSimples, 2, MidpointRounding.ToEven);
					}
				}
				else
				{
					return decimal.Zero;
				}
			}
			set
			{
				if (this.InformarValorICMSSimples)
					_valorICMSSimplesInformado.Valor = value;
				else
					throw new Exception("O valor de crédito do ICMS que pode ser aproveitado (Simples Nacional) está sendo calculado pelo sistema.");
			}
		}

		/// <summary>
		/// Origem da mercadoria(Estrangeira, Importada, etc)
		/// </summary>
		public virtual ClsIcmsOrigem OrigemMercadoria
		{
			get { return _origemMercadoria; }
			set
			{
				// Null is rejected so the origin always has a value; the constructor starts it
				// with the default.
				if (value != null)
					_origemMercadoria = value;
				else
					throw new Exception("Origem da mercadoria não informada.");
			}
		}

		/// <summary>
		/// Valor da BC do FCP
		/// </summary>
		public decimal ValorBcFcp
		{
			get { return ValorBC; }
		}

		/// <summary>
		/// Percentual do FCP em relação ao ICMS OP. PRÓPRIA
		/// </summary>
		public decimal PercentualFcp
		{
			// The stored percentage is kept when the situation has no rate, but zero is reported.
			get { return this.GetIcms().SitTrib.TemAliquota ? this._percentualFcp : 0; }
			set { this._percentualFcp = value; }
		}

		/// <summary>
		/// Valor do FCP
		/// </summary>
		public decimal ValorFcp
		{
			get
			{
				if (!GetIcms().SitTrib.TemFCPnormal) return 0;
				// A value entered by hand wins over the computed one; the value is also zero
				// whenever the situation has no normal FCP.
				return this._valorFcpInformado ?? Decimal.Round(this.ValorBcFcp * this.PercentualFcp / 100, 2, MidpointRounding.ToEven);
			}
			set { this._valorFcpInformado = value; }
		}

		/// <summary>
		/// Valor da BC do FCP ST
		/// </summary>
		public decimal ValorBcFcpST
		{
			get { return this.ValorBCST; }
		}

		/// <summary>
		/// Percentual do FCP em relação ao ICMS ST
		/// </summary>
		public decimal PercentualFcpSt
		{
			get { return this.GetIcms().SitTrib.TemValorIcmsST ? this._percentualFcpSt : 0; }
			set { this._percentualFcpSt = value; }
		}

		/// <summary>
		/// Valor do FCP em reais (R$) 
		/// </summary>
		public decimal ValorFcpSt
		{
			get
			{
				if (!GetIcms().SitTrib.TemFCPST) return 0;
				// FCP ST is net of the normal FCP and never negative, e.g. BC ST 1400 at 2% is
				// 28.00 minus FCP 20.00, giving 8.00.
				return this._valorFcpStInformado ?? Math.Max(0, Decimal.Round(this.ValorBcFcpST * this.PercentualFcpSt / 100, 2, MidpointRounding.ToEven) - this.ValorFcp);
			}
			set { this._valorFcpStInformado = value; }
		}

		/// <summary>
		/// Informa o FCP ICMS para ICMS ST
		/// </summary>
		public bool InformarFcpSt
		{
			// All three must be positive for the FCP ST group to be reported.
			get { return ValorFcpSt > 0 && PercentualFcpSt > 0 && ValorBcFcpST > 0; }
		}

		/// <summary>
		/// Valor da operação do ICMS
		/// </summary>
		public decimal ValorICMSOperacao
		{
			get
			{
				decimal _valorIcms = this.ValorBC * (GetIcms().ValorAliquota / 100);
				return Decimal.Round(_valorIcms, 2, MidpointRounding.ToEven);
			}
		}

		/// <summary>
		/// Percentual de diferimento do ICMS.
		/// </summary>
		public decimal PercentualDiferimento
		{
			get
			{
				return GetIcms()?.PercentualDiferimento ?? 0;
			}
			set
			{
				if (GetIcms() != null)
					GetIcms().PercentualDiferimento = value;
				else
					throw new Exception("ICMS não foi carregado.");
			}
		}

		/// <summary>
		/// Valor do ICMS diferido
		/// </summary>
		public decimal ValorICMSDiferido
		{
			get
			{
				// Deferral is taken from the rounded operation ICMS and rounded again, so both
				// parts add up to the cent.
				decimal _valorIcms = this.ValorICMSOperacao * GetIcms().PercentualDiferimento / 100;
				var valor = Decimal.Round(_valorIcms, 2, MidpointRounding.ToEven);

				return valor;
			}
		}

		/// <summary>
		/// FCP ICMS para BC ICMS ST Retido Anteriormente 
		/// </summary>
		public decimal ValorBcFcpSTRet
		{
			// The base comes from the owner's total of BC ST withheld earlier, not from this
			// item's ICMS fields.
			get { return this._owner.BcIcmsSTRetidoAnteriormenteTotal; }
		}

		/// <summary>
		/// Percentual do FCP.
		/// </summary>
		public decimal PercentualFcpStRet
		{
			get
			{
				return this.GetIcms().SitTrib.TemSTRetidoAnteriormente ? this._percentualFcpStRet : 0;
			}
			set { this._percentualFcpStRet = value; }
		}

		/// <summary>
		/// Valor do FCP em reais (R$) 
		/// </summary>
		public decimal ValorFcpStRet
		{
			get
			{
				if (!GetIcms().SitTrib.TemFCPRetidoST) return 0;
				// A value entered by hand wins; zero when the situation has no previously withheld
				// FCP.
				return this._valorFcpStRetInformado ?? Decimal.Round(this.ValorBcFcpSTRet * this.PercentualFcpStRet / 100, 2, MidpointRounding.ToEven);
			}
			set { this._valorFcpStRetInformado = value; }
		}

		public decimal ValorICMSDesonerado { get => _valorICMSDesonerado; set => _valorICMSDesonerado = value; }

		public decimal ValorICMSMonoRet { get => _valorICMSMonoRet; set => _valorICMSMonoRet = value; }

		#endregion

		#region Construtores

		/// <summary>
		/// Construtor para ICMS Normal, ICMS Simples e ICMS ST.
		/// </summary>
		/// <param name="pOwner">Item que possui este ICMS</param>
		public ClsNotaFiscalItemIcms(ClsNotaFiscalItem pOwner)
		{
			_owner = pOwner;

			// The ICMS type follows the company's tax regime; every regime other than NORMAL gets
			// the Simples variant.
			if (_owner.GetNotaFiscal().GetDadosEmpresa().TipoRegimeTributario == EnumTipoRegimeTributario.NORMAL)
				_icms = new ClsIcmsNormal();
			else
				_icms = new ClsIcmsSimples();

			_origemMercadoria = ClsIcmsOrigem.GetDefault();
		}

		/// <summary>
		/// Construtor utilizado para clonar objetos
		/// </summary>
		/// <param name="pOwner">Item que possui este ICMS</param>
		/// <param name="pIcms">ICMS do item</param>
		/// <param name="pValorBcInformado">Especifica se o Valor BC ira ser informado</param>
		/// <param name="pValorBcStInformado">Especifica se o Valor BC ST ira ser informado</param>
		/// <param name="pValorIcmsInformado">Especifica se o Valor ICMS ira ser informado</param>
		/// <param name="pValorIcmsStInformado">Especifica se o Valor ICMS ST ira ser informado</param>
		/// <param name="pValorICMSSimplesInformado">Especifica se o Valor ICMS Simples informado</param>
		/// <param name="pOrigemMercadoria">Origem da mercadoria (estrangeiro, nacional, etc)</param>
		/// <param name="pPercentualFcp">Percentual do Fcp</param>
		/// <param name="pPercentualFcpSt">Percentual do Fcp ST</param>
		/// <param name="pValorFcpInformado">Valor informado do Fcp</param>
		/// <param name="pValorFcpStInformado">Valor informado do Fcp ST</param>
		public ClsNotaFiscalItemIcms(ClsNotaFiscalItem pOwner, ClsIcms pIcms, FenvoVex.ClsDecimal pValorBcInformado, FenvoVex.ClsDecimal pValorBcStInformado, FenvoVex.ClsDecimal pValorIcmsInformado, FenvoVex.ClsDecimal pValorIcmsStInformado, FenvoVex.ClsDecimal pValorICMSSimplesInformado, ClsIcmsOrigem pOrigemMercadoria, decimal pPercentualFcp, decimal pPercentualFcpSt, decimal pPercentualFcpStRet, decimal? pValorFcpInformado, decimal? pValorFcpStInformado, decimal? pValorFcpStRetInformado,  decimal pValorICMSDesonerado, decimal pValorICMSMonoRet)
		{
			_owner = pOwner;
			_icms = pIcms;
			_valorBcInformado = pValorBcInformado;
			_valorBcStInformado = pValorBcStInformado;
			_valorIcmsInformado = pValorIcmsInformado;
			_valorIcmsStInformado = pValorIcmsStInformado;
			_valorICMSSimplesInformado = pValorICMSSimplesInformado;
			_origemMercadoria = pOrigemMercadoria;
			_percentualFcp = pPercentualFcp;
			_percentualFcpSt = pPercentualFcpSt;
			_percentualFcpStRet = pPercentualFcpStRet;
			_valorFcpInformado = pValorFcpInformado;
			_valorFcpStInformado = pValorFcpStInformado;
			_valorFcpStRetInformado = pValorFcpStRetInformado;
			_valorICMSDesonerado = pValorICMSDesonerado;
			_valorICMSMonoRet = pValorICMSMonoRet;
		}

		#endregion

		#region Métodos Públicos

		/// <summary>
		/// Clona este objeto colocando o objeto pOwner como dono do clone.
		/// </summary>
		/// <param name="pOwner">Item que possui este ICMS</param>
		/// <returns>Clone deste objeto</returns>
		public ClsNotaFiscalItemIcms Clone(ClsNotaFiscalItem pOwner)
		{
			// The origin is shared by reference and the nullable values are copied; ICMS and
			// entered values are cloned so the copy is independent.
			ClsNotaFiscalItemIcms novoIcms = new ClsNotaFiscalItemIcms(pOwner,
				_icms.Clone(),
				_valorBcInformado == null ? null : _valorBcInformado.Clone(),
				_valorBcStInformado == null ? null : _valorBcStInformado.Clone(),
				_valorIcmsInformado == null ? null : _valorIcmsInformado.Clone(),
				_valorIcmsStInformado == null ? null : _valorIcmsStInformado.Clone(),
				_valorICMSSimplesInformado == null ? null : _valorICMSSimplesInformado.Clone(),
				_origemMercadoria,
				 _percentualFcp,
				 _percentualFcpSt,
				 _percentualFcpStRet,
				 _valorFcpInformado,
				 _valorFcpStInformado,
				 _valorFcpStRetInformado,
				 _valorICMSDesonerado,
				  _valorICMSMonoRet);

			return novoIcms;
		}

		/// <summary>
		/// Obtém o item que possui este ICMS
		/// </summary>
		public ClsNotaFiscalItem GetOwner()
		{
			return _owner;
		}

		/// <summary>
		/// Obtém o ICMS deste item
		/// </summary>
		public ClsIcms GetIcms()
		{
			return _icms;
		}

		#endregion
		#region Métodos Internos

		/// <summary>
		/// Seta qual a Situação Tributária do ICMS do item
		/// </summary>
		/// <param name="pSitTrib">Situação tributária</param>
		public void SetSitTrib(ClsSitTribIcms pSitTrib)
		{
			if (pSitTrib == null)
				throw new Exception("Situação tributária do ICMS não informada.");
			if (_icms.SitTrib != pSitTrib)
			{
				_icms.SitTrib = pSitTrib;
			}
		}

		/// <summary>
		/// Calcula o valor da BC ICMS
		/// </summary>
		/// <returns>Valor da BC ICMS</returns>
		public decimal GetValorBC()
		{
			if (this.InformarValorBC)
			{
				return _valorBcInformado.Valor;
			}
			else
			{
				// Uses the normal BC reduction, while the ST own-ICMS path uses the ST reduction.
				return ClsSitTribIcms.GetValorBcIcms(_owner.ValorLiquidoTotal, _owner.ValorFrete, _owner.ValorSeguro, _owner.ValorOutrasDespesas, _owner.ValorIPI, _icms.PercentualReducaoBC, _owner.GetNotaFiscal().AplicacaoMaterial);
			}
		}

		/// <summary>
		/// Obtem o objeto que calcula o valor da BC do ICMS caso o usuário tenha informado seu valor manualmente
		/// </summary>
		/// <returns>Calculo do valor da BC do ICMS</returns>
		public FenvoVex.ClsDecimal GetValorBcInformado()
		{
			return _valorBcInformado;
		}

		/// <summary>
		/// Obtem o objeto que calcula o valor da BC ST do ICMS caso o usuário tenha informado seu valor manualmente
		/// </summary>
		/// <returns>Calculo do valor da BC ST do ICMS</returns>
		public FenvoVex.ClsDecimal GetValorBcStInformado()
		{
			return _valorBcStInformado;
		}

		/// <summary>
		/// Obtem o objeto que calcula o valor do ICMS caso o usuário tenha informado seu valor manualmente
		/// </summary>
		/// <returns>Calculo do valor do ICMS</returns>
		public FenvoVex.ClsDecimal GetValorIcmsInformado()
		{
			return _valorIcmsInformado;
		}

		/// <summary>
		/// Obtem o objeto que calcula o valor do ICMS ST caso o usuário tenha informado seu valor manualmente
		/// </summary>
		/// <returns>Calculo do valor do ICMS ST</returns>
		public FenvoVex.ClsDecimal GetValorIcmsStInformado()
		{
			return _valorIcmsStInformado;
		}

		/// <summary>
		/// Obtem o objeto que calcula o valor do ICMS Simples caso o usuário tenha informado seu valor manualmente
		/// </summary>
		/// <returns>Calculo do valor do ICMS Simples</returns>
		public FenvoVex.ClsDecimal GetValorICMSSimplesInformado()
		{
			return _valorICMSSimplesInformado;
		}

		public decimal? GetValorFcpInformado() => _valorFcpInformado;

		public decimal? GetValorICMSDesonerado() => _valorICMSDesonerado;

		public decimal? GetValorFcpStRetInformado() => _valorFcpStRetInformado;

		public decimal? GetValorFcpStInformado() => _valorFcpStInformado;

		/// <summary>
		/// Retorna o valor de redução de BC do ICMS do item da NF-e. Apenas a fórmula foi separada (não de fato pegamos o valor do ICMS) para ser utilizada na geração do XML.
		/// </summary>
		/// <returns></returns>
		public decimal GetValorReducaoBC()
		{
			// Same inputs as the base calculation, so the reduction stays consistent with
			// GetValorBC.
			return _icms.SitTrib.GetValorReducaoBcIcms(_owner.ValorLiquidoTotal, _owner.ValorFrete, _owner.ValorSeguro, _owner.ValorOutrasDespesas, _owner.ValorIPI, _icms.PercentualReducaoBC, _owner.GetNotaFiscal().AplicacaoMaterial);
		}

		#endregion
	}
}
