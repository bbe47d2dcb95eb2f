/*
 * Wraps PIS tax situations as selectable rows for a lookup list. Each row pairs a Selecionado flag
 * with a ClsSitTribPis and passes its code and description through. Both static Get overloads
 * build fresh, unselected rows from ClsSitTribPis.Get, and one of them keeps only situations valid
 * for the requested direction.
 */
using System.Collections.Generic;

using GarriLor.DadosEmpresa;

namespace GarriLor.Tributacao.SitTrib.Pis
{
	class ClsSitTribPisBuscaItem
	{
		private bool _selecionado = false;
		private ClsSitTribPis _sitTribPis;
		
		public bool Selecionado
		{
			get { return _selecionado; }
			set { _selecionado = value; }
		}

		public ClsSitTribPis SitTribPis
		{
			get { return _sitTribPis; }
			set { _sitTribPis = value; }
		}

		/// <summary>
		/// These pass-throughs read _sitTribPis directly, so a row whose SitTribPis is null throws
		/// NullReferenceException when read.
		/// </summary>
		public string SitTribPisCodigo
		{
			get { return _sitTribPis.Codigo; }
		}

		public string SitTribPisDescricao
		{
			get { return _sitTribPis.Descricao; }
		}

		public string SitTribPisCodigoDescricao
		{
			get { return _sitTribPis.CodigoDescricao; }
		}

		public ClsSitTribPisBuscaItem(bool pSelecionado, ClsSitTribPis pSitTribPis)
		{
			_selecionado = pSelecionado;
			_sitTribPis = pSitTribPis;
		}

		public static List<ClsSitTribPisBuscaItem> Get(EnumIncidenciaTributaria pIncidenciaTributaria)
		{
			List<ClsSitTribPisBuscaItem> sitTribPisBuscaItem = new List<ClsSitTribPisBuscaItem>();
			foreach (ClsSitTribPis sitTribPisItem in ClsSitTribPis.Get(pIncidenciaTributaria))
			{
				sitTribPisBuscaItem.Add(new ClsSitTribPisBuscaItem(false, sitTribPisItem));
			}
			return sitTribPisBuscaItem;
		}

		/// <summary>
		/// Ambos always passes; true keeps Entrada and false keeps Saida. For example, with false
		/// an Entrada item is skipped while Saida and Ambos items are added in source order.
		/// </summary>
		public static List<ClsSitTribPisBuscaItem> Get(bool pEntradaOuSaida, EnumIncidenciaTributaria pIncidenciaTributaria)
		{
			List<ClsSitTribPisBuscaItem> sitTribPisBuscaItem = new List<ClsSitTribPisBuscaItem>();
			foreach (ClsSitTribPis sitTribPisItem in ClsSitTribPis.Get(pIncidenciaTributaria))
			{
				if (sitTribPisItem.Tipo == EnumTipoPis.Ambos || (pEntradaOuSaida && sitTribPisItem.Tipo == EnumTipoPis.Entrada) || (!pEntradaOuSaida && sitTribPisItem.Tipo == EnumTipoPis.Saida))
				{
					sitTribPisBuscaItem.Add(new ClsSitTribPisBuscaItem(false, sitTribPisItem));
				}
			}
			return sitTribPisBuscaItem;
		}
	}
}
