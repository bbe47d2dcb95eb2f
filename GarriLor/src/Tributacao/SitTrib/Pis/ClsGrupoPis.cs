/*
 * Maps each PIS tax situation code to the NF-e XML group it is written in. ClsGrupoPis is a small
 * tagged value: each constructor stores one CST enum value from one of four XML group types and
 * sets Tipo to name that group, so a reader checks Tipo first and then reads the matching getter.
 * Every ClsSitTribPis subclass fixes a two-digit code and a description, answers the inherited
 * flags for which amounts the situation carries, and builds its ClsGrupoPis from Grupo. Subclasses
 * hold no state of their own, and the incidence passed to each constructor goes straight to the
 * base class.
 */
namespace GarriLor.Tributacao.SitTrib.Pis
{
	/// <summary>
	/// Nothing can change after construction: there are no setters, and only the field matching the
	/// chosen constructor is written.
	/// </summary>
	public class ClsGrupoPis
	{
		/// <summary>
		/// This PisAliq initializer never survives, since each of the four constructors overwrites
		/// it.
		/// </summary>
		private EnumGrupoPis _tipo = EnumGrupoPis.PisAliq;

		/// <summary>
		/// Only one of these four is set per instance; the other three keep their type's default
		/// value, so their getters return something that does not describe this group.
		/// </summary>
		private NFe.XML.nfe.TNFeInfNFeDetImpostoPISPISAliqCST _pisAliqCST;
		private NFe.XML.nfe.TNFeInfNFeDetImpostoPISPISQtdeCST _pisQtdCST;
		private NFe.XML.nfe.TNFeInfNFeDetImpostoPISPISNTCST _pisNTCST;
		private NFe.XML.nfe.TNFeInfNFeDetImpostoPISPISOutrCST _pisOutrosCST;

		/// <summary>
		/// Check this before reading a CST getter, because it names the only one that was set.
		/// </summary>
		public EnumGrupoPis Tipo 
		{
			get { return _tipo; }
		}

		public NFe.XML.nfe.TNFeInfNFeDetImpostoPISPISAliqCST PisAliqCST
		{
			get { return _pisAliqCST; }
		}

		public NFe.XML.nfe.TNFeInfNFeDetImpostoPISPISQtdeCST PisQtdCST
		{
			get { return _pisQtdCST; }
		}

		public NFe.XML.nfe.TNFeInfNFeDetImpostoPISPISNTCST PisNTCST
		{
			get { return _pisNTCST; }
		}

		public NFe.XML.nfe.TNFeInfNFeDetImpostoPISPISOutrCST PisOutrosCST
		{
			get { return _pisOutrosCST; }
		}

		/// <summary>
		/// Selects the percent-rate group; for example, ClsSitTribPis01.Grupo passes Item01 here,
		/// giving Tipo PisAliq and PisAliqCST Item01.
		/// </summary>
		public ClsGrupoPis(NFe.XML.nfe.TNFeInfNFeDetImpostoPISPISAliqCST pPisAliqCST)
		{
			_pisAliqCST = pPisAliqCST;
			_tipo = EnumGrupoPis.PisAliq;
		}

		/// <summary>
		/// Quantity-rate group, tagged PisQtde; code 03 builds it with Item03.
		/// </summary>
		public ClsGrupoPis(NFe.XML.nfe.TNFeInfNFeDetImpostoPISPISQtdeCST pPisQtdCST)
		{
			_pisQtdCST = pPisQtdCST;
			_tipo = EnumGrupoPis.PisQtde;
		}

		/// <summary>
		/// Codes 04 through 09 all pass their item here, so Tipo PisNT alone does not tell them
		/// apart and PisNTCST must also be read.
		/// </summary>
		public ClsGrupoPis(NFe.XML.nfe.TNFeInfNFeDetImpostoPISPISNTCST pPisNTCST)
		{
			_pisNTCST = pPisNTCST;
			_tipo = EnumGrupoPis.PisNT;
		}

		public ClsGrupoPis(NFe.XML.nfe.TNFeInfNFeDetImpostoPISPISOutrCST pPisOutrosCST)
		{
			_pisOutrosCST = pPisOutrosCST;
			_tipo = EnumGrupoPis.PisOutr;
		}
	}

	/// <summary>
	/// The code for 01 comes from the base constant CST_01 rather than a literal, so changing that
	/// constant changes this code too.
	/// </summary>
	public class ClsSitTribPis01 : ClsSitTribPis
	{
		public override string Codigo
		{
			get { return ClsSitTribPis.CST_01; }
		}
		public override string Descricao
		{
			get { return "Operação Tributável (base de cálculo = valor da operação alíquota normal (cumulativo/não cumulativo))"; }
		}

		/// <summary>
		/// For 01, the base, the percent rate and the value apply; the rate in reais and the
		/// quantity sold do not.
		/// </summary>
		protected override bool TemValorBCSitTribPis
		{
			get { return true; }
		}

		protected override bool TemAliquotaEmPercentualSitTribPis
		{
			get { return true; }
		}

		protected override bool TemAliquotaEmReaisSitTribPis
		{
			get { return false; }
		}

		protected override bool TemValorSitTribPis
		{
			get { return true; }
		}

		protected override bool TemQuantidadeVendidaSitTribPis
		{
			get { return false; }
		}

		/// <summary>
		/// Builds a new ClsGrupoPis on every read, so two reads never return the same instance;
		/// compare Tipo and the CST values, not references.
		/// </summary>
		public override ClsGrupoPis Grupo
		{
			get
			{
				return new ClsGrupoPis(NFe.XML.nfe.TNFeInfNFeDetImpostoPISPISAliqCST.Item01);
			}
		}

		/// <summary>
		/// The incidence is handed to the base unchanged; nothing in this class reads it.
		/// </summary>
		public ClsSitTribPis01(GarriLor.DadosEmpresa.EnumIncidenciaTributaria pIncidenciaTributaria) : base(pIncidenciaTributaria) 
		{
		}
	}

	/// <summary>
	/// Same flags and same percent-rate group as 01; only the code, the description and the CST
	/// item Item02 differ.
	/// </summary>
	public class ClsSitTribPis02 : ClsSitTribPis
	{
		public override string Codigo
		{
			get { return "02"; }
		}
		public override string Descricao
		{
			get { return "Operação Tributável (base de cálculo = valor da operação (alíquota diferenciada))"; }
		}

		protected override bool TemValorBCSitTribPis
		{
			get { return true; }
		}

		protected override bool TemAliquotaEmPercentualSitTribPis
		{
			get { return true; }
		}

		protected override bool TemAliquotaEmReaisSitTribPis
		{
			get { return false; }
		}

		protected override bool TemValorSitTribPis
		{
			get { return true; }
		}

		protected override bool TemQuantidadeVendidaSitTribPis
		{
			get { return false; }
		}

		public override ClsGrupoPis Grupo
		{
			get
			{
				return new ClsGrupoPis(NFe.XML.nfe.TNFeInfNFeDetImpostoPISPISAliqCST.Item02);
			}
		}
		public ClsSitTribPis02(GarriLor.DadosEmpresa.EnumIncidenciaTributaria pIncidenciaTributaria) : base(pIncidenciaTributaria)
		{
		}
	}

	public class ClsSitTribPis03 : ClsSitTribPis
	{
		public override string Codigo
		{
			get { return "03"; }
		}
		public override string Descricao
		{
			get { return "Operação Tributável (base de cálculo = quantidade vendida x alíquota por unidade de produto)"; }
		}

		/// <summary>
		/// All five flags are true here, including both the percent rate and the rate in reais,
		/// unlike 01 and 02.
		/// </summary>
		protected override bool TemValorBCSitTribPis
		{
			get { return true; }
		}

		protected override bool TemAliquotaEmPercentualSitTribPis
		{
			get { return true; }
		}

		protected override bool TemAliquotaEmReaisSitTribPis
		{
			get { return true; }
		}

		protected override bool TemValorSitTribPis
		{
			get { return true; }
		}

		protected override bool TemQuantidadeVendidaSitTribPis
		{
			get { return true; }
		}

		/// <summary>
		/// This is the only situation in this file whose group is quantity-based (PisQtde).
		/// </summary>
		public override ClsGrupoPis Grupo
		{
			get
			{
				return new ClsGrupoPis(NFe.XML.nfe.TNFeInfNFeDetImpostoPISPISQtdeCST.Item03);
			}
		}
		public ClsSitTribPis03(GarriLor.DadosEmpresa.EnumIncidenciaTributaria pIncidenciaTributaria) : base(pIncidenciaTributaria)
		{
		}
	}
	
	/// <summary>
	/// 05 answers false for every flag and maps to the PisNT group, as do 04, 06, 07, 08 and 09;
	/// they differ only in code, description and CST item.
	/// </summary>
	public class ClsSitTribPis05 : ClsSitTribPis
	{
		public override string Codigo
		{
			get { return "05"; }
		}
		public override string Descricao
		{
			get { return "Operação Tributável (Substituição Tributária)"; }
		}

		protected override bool TemValorBCSitTribPis
		{
			get { return false; }
		}

		protected override bool TemAliquotaEmPercentualSitTribPis
		{
			get { return false; }
		}

		protected override bool TemAliquotaEmReaisSitTribPis
		{
			get { return false; }
		}

		protected override bool TemValorSitTribPis
		{
			get { return false; }
		}

		protected override bool TemQuantidadeVendidaSitTribPis
		{
			get { return false; }
		}

		public override ClsGrupoPis Grupo
		{
			get
			{
				return new ClsGrupoPis(NFe.XML.nfe.TNFeInfNFeDetImpostoPISPISNTCST.Item05);
			}
		}
		public ClsSitTribPis05(GarriLor.DadosEmpresa.EnumIncidenciaTributaria pIncidenciaTributaria) : base(pIncidenciaTributaria)
		{
		}
	}

	public class ClsSitTribPis04 : ClsSitTribPis
	{
		public override string Codigo
		{
			get { return "04"; }
		}
		public override string Descricao
		{
			get { return "Operação Tributável (tributação monofásica (alíquota zero))"; }
		}

		protected override bool TemValorBCSitTribPis
		{
			get { return false; }
		}

		protected override bool TemAliquotaEmPercentualSitTribPis
		{
			get { return false; }
		}

		protected override bool TemAliquotaEmReaisSitTribPis
		{
			get { return false; }
		}

		protected override bool TemValorSitTribPis
		{
			get { return false; }
		}

		protected override bool TemQuantidadeVendidaSitTribPis
		{
			get { return false; }
		}

		public override ClsGrupoPis Grupo
		{
			get
			{
				return new ClsGrupoPis(NFe.XML.nfe.TNFeInfNFeDetImpostoPISPISNTCST.Item04);
			}
		}
		public ClsSitTribPis04(GarriLor.DadosEmpresa.EnumIncidenciaTributaria pIncidenciaTributaria) : base(pIncidenciaTributaria)
		{
		}
	}
	
	/// <summary>
	/// Same all-false pattern as 04 and 05, with its own PisNT item Item06.
	/// </summary>
	public class ClsSitTribPis06 : ClsSitTribPis
	{
		public override string Codigo
		{
			get { return "06"; }
		}
		public override string Descricao
		{
			get { return "Operação Tributável (alíquota zero)"; }
		}

		protected override bool TemValorBCSitTribPis
		{
			get { return false; }
		}

		protected override bool TemAliquotaEmPercentualSitTribPis
		{
			get { return false; }
		}

		protected override bool TemAliquotaEmReaisSitTribPis
		{
			get { return false; }
		}

		protected override bool TemValorSitTribPis
		{
			get { return false; }
		}

		protected override bool TemQuantidadeVendidaSitTribPis
		{
			get { return false; }
		}

		public override ClsGrupoPis Grupo
		{
			get
			{
				return new ClsGrupoPis(NFe.XML.nfe.TNFeInfNFeDetImpostoPISPISNTCST.Item06);
			}
		}
		public ClsSitTribPis06(GarriLor.DadosEmpresa.EnumIncidenciaTributaria pIncidenciaTributaria) : base(pIncidenciaTributaria)
		{
		}
	}

	public class ClsSitTribPis07 : ClsSitTribPis
	{
		public override string Codigo
		{
			get { return "07"; }
		}
		public override string Descricao
		{
			get { return "Operação Isenta da Contribuição"; }
		}

		protected override bool TemValorBCSitTribPis
		{
			get { return false; }
		}

		protected override bool TemAliquotaEmPercentualSitTribPis
		{
			get { return false; }
		}

		protected override bool TemAliquotaEmReaisSitTribPis
		{
			get { return false; }
		}

		protected override bool TemValorSitTribPis
		{
			get { return false; }
		}

		protected override bool TemQuantidadeVendidaSitTribPis
		{
			get { return false; }
		}

		public override ClsGrupoPis Grupo
		{
			get
			{
				return new ClsGrupoPis(NFe.XML.nfe.TNFeInfNFeDetImpostoPISPISNTCST.Item07);
			}
		}
		public ClsSitTribPis07(GarriLor.DadosEmpresa.EnumIncidenciaTributaria pIncidenciaTributaria) : base(pIncidenciaTributaria)
		{
		}
	}

	public class ClsSitTribPis08 : ClsSitTribPis
	{
		public override string Codigo
		{
			get { return "08"; }
		}
		public override string Descricao
		{
			get { return "Operação Sem Incidência da Contribuição"; }
		}

		protected override bool TemValorBCSitTribPis
		{
			get { return false; }
		}

		protected override bool TemAliquotaEmPercentualSitTribPis
		{
			get { return false; }
		}

		protected override bool TemAliquotaEmReaisSitTribPis
		{
			get { return false; }
		}

		protected override bool TemValorSitTribPis
		{
			get { return false; }
		}

		protected override bool TemQuantidadeVendidaSitTribPis
		{
			get { return false; }
		}

		public override ClsGrupoPis Grupo
		{
			get
			{
				return new ClsGrupoPis(NFe.XML.nfe.TNFeInfNFeDetImpostoPISPISNTCST.Item08);
			}
		}
		public ClsSitTribPis08(GarriLor.DadosEmpresa.EnumIncidenciaTributaria pIncidenciaTributaria) : base(pIncidenciaTributaria)
		{
		}
	}

	/// <summary>
	/// Last situation in this file; a new code follows the same shape: a code, a description, five
	/// flags, Grupo and a pass-through constructor.
	/// </summary>
	public class ClsSitTribPis09 : ClsSitTribPis
	{
		public override string Codigo
		{
			get { return "09"; }
		}
		public override string Descricao
		{
			get { return "Operação com Suspensão da Contribuição"; }
		}

		protected override bool TemValorBCSitTribPis
		{
			get { return false; }
		}

		protected override bool TemAliquotaEmPercentualSitTribPis
		{
			get { return false; }
		}

		protected override bool TemAliquotaEmReaisSitTribPis
		{
			get { return false; }
		}

		protected override bool TemValorSitTribPis
		{
			get { return false; }
		}

		protected override bool TemQuantidadeVendidaSitTribPis
		{
			get { return false; }
		}

		public override ClsGrupoPis Grupo
		{
			get
			{
				return new ClsGrupoPis(NFe.XML.nfe.TNFeInfNFeDetImpostoPISPISNTCST.Item09);
			}
		}
		public ClsSitTribPis09(GarriLor.DadosEmpresa.EnumIncidenciaTributaria pIncidenciaTributaria) : base(pIncidenciaTributaria)
		{
		}
	}
}
