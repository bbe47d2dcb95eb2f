/*
 * Holds SPED credit-type settings in one shared instance that GetInstancia creates on first call.
 * CarregarConfiguracoes fills ConfiguracoesTipoCredito from ClsSpedConfigTipoCredito.Get. The PIS
 * and COFINS lookups first sort an item into one EnumSpedTipoCredito using a fixed order of flags.
 * They then filter the loaded list for entries of that type whose tax sublist contains the item's
 * situation code. The field starts as an empty list, so before loading, both lookups return empty
 * lists.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigSped.ConfigTipoCredito;
using GarriLor.NaturezaOperacao;
using GarriLor.Tributacao;
using System;
using System.Collections.Generic;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigSped {
	public class ClsConfigSped : ClsConfigDefault {
		/// <summary>
		/// GetInstancia fills this on first use. Destruct clears it, so the next GetInstancia call
		/// builds a fresh instance.
		/// </summary>
		private static ClsConfigSped _instancia;
		private List<ClsSpedConfigTipoCredito> _configuracoesTipoCredito = new List<ClsSpedConfigTipoCredito>();

		public List<ClsSpedConfigTipoCredito> ConfiguracoesTipoCredito { get => _configuracoesTipoCredito; set => _configuracoesTipoCredito = value; }

		/// <summary>
		/// Replaces the whole list on each call rather than merging, and reports success whatever
		/// Get returns.
		/// </summary>
		protected override bool CarregarConfiguracoes() {
			ConfiguracoesTipoCredito = ClsSpedConfigTipoCredito.Get();
			return true;
		}

		public List<ClsSpedConfigTipoCredito> GetConfiguracoesTipoCreditoPis(ClsNaturezaOperacao pNaturezaOperacao, ClsPis pPis,
			bool pAliquotaPorUnidade, bool pEmbalagensParaRevenda, bool pAgroindustria, bool pAtividadeImobiliaria, bool pEstoqueDeAbertura) {
			EnumSpedTipoCredito tipoCredito = GetTipoCreditoPis(pNaturezaOperacao, pPis, pAliquotaPorUnidade, pEmbalagensParaRevenda, pAgroindustria, pAtividadeImobiliaria, pEstoqueDeAbertura);
			// An entry matches only if its type equals the derived one and its PIS sublist holds a
			// situation with the same Codigo as pPis. For example, an AliquotaBasica item with
			// code 50 yields every AliquotaBasica entry listing 50. The result may be empty or
			// hold several entries.
			return ConfiguracoesTipoCredito.FindAll(it => it.TipoCredito == tipoCredito && it.ConfiguracoesTipoCreditoPis.Exists(x => x.SitTribPis.Codigo.Equals(pPis.SitTrib.Codigo)));
		}

		private EnumSpedTipoCredito GetTipoCreditoPis(ClsNaturezaOperacao pNaturezaOperacao, ClsPis pPis,
			bool pAliquotaPorUnidade, bool pEmbalagensParaRevenda, bool pAgroindustria, bool pAtividadeImobiliaria, bool pEstoqueDeAbertura) {

			// At most one of these four flags may be set. pAliquotaPorUnidade is not counted, so
			// it may be combined with one of them, and then the other flag wins because it is
			// tested first. For example, pAgroindustria plus pAliquotaPorUnidade gives
			// PresumidoAgroindustria.
			int qPresumidos = (pEmbalagensParaRevenda ? 1 : 0) + (pAgroindustria ? 1 : 0) + (pAtividadeImobiliaria ? 1 : 0) + (pEstoqueDeAbertura ? 1 : 0);
			if (qPresumidos > 1)
				throw new ArgumentException("Parâmetros inválidos.");

			EnumSpedTipoCredito tipoCredito = EnumSpedTipoCredito.Outros;
			// The priority runs: explicit flags, then a presumed-credit situation, then a foreign
			// operation, then basic versus differentiated rate. The final else means Outros is
			// never returned.
			if (pAtividadeImobiliaria)
				tipoCredito = EnumSpedTipoCredito.AtividadeImobiliaria;
			else if (pAgroindustria)
				tipoCredito = EnumSpedTipoCredito.PresumidoAgroindustria;
			else if (pEmbalagensParaRevenda)
				tipoCredito = EnumSpedTipoCredito.AquisicaoEmbalagemRevenda;
			else if (pEstoqueDeAbertura)
				tipoCredito = EnumSpedTipoCredito.EstoqueAbertura;
			else if (pAliquotaPorUnidade)
				tipoCredito = EnumSpedTipoCredito.AliquotaUnidadeProduto;
			else if (pPis.SitTrib.IsCreditoPresumido)
				tipoCredito = EnumSpedTipoCredito.PresumidoOutros;
			else if (pNaturezaOperacao.IsDoExterior)
				tipoCredito = EnumSpedTipoCredito.Importacao;
			else if (pPis.IsAliquotaBasica)
				tipoCredito = EnumSpedTipoCredito.AliquotaBasica;
			else
				tipoCredito = EnumSpedTipoCredito.AliquotaDiferenciada;
			return tipoCredito;
		}

		public List<ClsSpedConfigTipoCredito> GetConfiguracoesTipoCreditoCofins(ClsNaturezaOperacao pNaturezaOperacao, ClsCofins pCofins,
			bool pAliquotaPorUnidade, bool pEmbalagensParaRevenda, bool pAgroindustria, bool pAtividadeImobiliaria, bool pEstoqueDeAbertura) {
			EnumSpedTipoCredito tipoCredito = GetTipoCreditoCofins(pNaturezaOperacao, pCofins, pAliquotaPorUnidade, pEmbalagensParaRevenda, pAgroindustria, pAtividadeImobiliaria, pEstoqueDeAbertura);
			// Same filter as the PIS lookup, but it checks the COFINS sublist against
			// pCofins.SitTrib.Codigo.
			return ConfiguracoesTipoCredito.FindAll(it => it.TipoCredito == tipoCredito && it.ConfiguracoesTipoCreditoCofins.Exists(x => x.SitTribCofins.Codigo.Equals(pCofins.SitTrib.Codigo)));
		}

		/// <summary>
		/// Mirrors GetTipoCreditoPis step for step. A change to the priority order must be made in
		/// both, or PIS and COFINS for one item will resolve to different types.
		/// </summary>
		private EnumSpedTipoCredito GetTipoCreditoCofins(ClsNaturezaOperacao pNaturezaOperacao, ClsCofins pCofins,
			bool pAliquotaPorUnidade, bool pEmbalagensParaRevenda, bool pAgroindustria, bool pAtividadeImobiliaria, bool pEstoqueDeAbertura) {
			int qPresumidos = (pEmbalagensParaRevenda ? 1 : 0) + (pAgroindustria ? 1 : 0) + (pAtividadeImobiliaria ? 1 : 0) + (pEstoqueDeAbertura ? 1 : 0);
			if (qPresumidos > 1)
				throw new ArgumentException("Parâmetros inválidos.");

			EnumSpedTipoCredito tipoCredito = EnumSpedTipoCredito.Outros;
			if (pAtividadeImobiliaria)
				tipoCredito = EnumSpedTipoCredito.AtividadeImobiliaria;
			else if (pAgroindustria)
				tipoCredito = EnumSpedTipoCredito.PresumidoAgroindustria;
			else if (pEmbalagensParaRevenda)
				tipoCredito = EnumSpedTipoCredito.AquisicaoEmbalagemRevenda;
			else if (pEstoqueDeAbertura)
				tipoCredito = EnumSpedTipoCredito.EstoqueAbertura;
			else if (pAliquotaPorUnidade)
				tipoCredito = EnumSpedTipoCredito.AliquotaUnidadeProduto;
			else if (pCofins.SitTrib.IsCreditoPresumido)
				tipoCredito = EnumSpedTipoCredito.PresumidoOutros;
			else if (pNaturezaOperacao.IsDoExterior)
				tipoCredito = EnumSpedTipoCredito.Importacao;
			else if (pCofins.IsAliquotaBasica)
				tipoCredito = EnumSpedTipoCredito.AliquotaBasica;
			else
				tipoCredito = EnumSpedTipoCredito.AliquotaDiferenciada;
			return tipoCredito;
		}


		public static ClsConfigSped GetInstancia() {
			if (_instancia == null) _instancia = new ClsConfigSped();
			return _instancia;
		}

		public static void Destruct() {
			_instancia = null;
		}
	}
}
