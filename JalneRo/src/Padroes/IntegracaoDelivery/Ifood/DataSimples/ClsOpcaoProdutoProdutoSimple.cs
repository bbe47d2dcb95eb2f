/*
 * Holds one product option group link as a flat record, keyed by iFood and local identifiers and
 * carrying a name, quantity limits, a display order and its option items. The constructor fills
 * every property except Itens from optional arguments and hands idLink to ClsSimpleBase.
 */
using JalneRo.Padroes.IntegracaoDelivery.DataLink.Attributes;
using JalneRo.Padroes.IntegracaoDelivery.DataLink.SimpleBase;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.DataSimples
{
	public class ClsOpcaoProdutoProdutoSimple : ClsSimpleBase
	{
		#region Construtor

		public ClsOpcaoProdutoProdutoSimple(string idLink,
			string idOpcaoProdutoIfood = null,
			string idOpcaoProduto = null,
			string nome = null,
			int? limiteMinimo = default,
			int? limiteMaximo = default,
			long? ordem = default,
			string idProdutoIfood = default
		) : base(idLink)
		{
			IdOpcaoProdutoIFood = idOpcaoProdutoIfood;
			IdOpcaoProduto = idOpcaoProduto;
			IdProdutoIFood = idProdutoIfood;
			Nome = nome;
			// The int? limits widen to decimal?: 3 becomes 3m and null stays null, so an omitted
			// argument leaves the limit unset.
			LimiteMinimo = limiteMinimo ?? (decimal?)null;
			LimiteMaximo = limiteMaximo ?? (decimal?)null;
			Ordem = ordem;
		}
		#endregion
		#region Propriedades

		/// <summary>
		/// Display Order values run 1, 2, 5, 3, 4, 6, 7 down this list, so the shown order is iFood
		/// option ID, product ID, name, minimum, base option ID, maximum, then order.
		/// </summary>
		[BidirecionalKey(true)]
		[Display(Name = "ID Opção Item (iFood)", Description = "Descrição da opção item iFood ", Order = 1)]
		public string IdOpcaoProdutoIFood { get; set; }
		[BidirecionalKey]
		[Display(Name = "ID Produto (Base)", Description = "ID do produto na base", Order = 2)]
		public string IdProdutoIFood { get; set; }
		[BidirecionalKey]
		[Display(Name = "ID Opção Produto (Base)", Description = "ID da opção produto na base", Order = 5)]
		public string IdOpcaoProduto { get; set; }

		[Display(Name = "Nome", Description = "Nome da opção grupo de produto", Order = 3)]
		public string Nome { get; set; }
		[Display(Name = "Limite Mínimo", Description = "Limite de opções por grupo, quantidade mínima ", Order = 4)]
		public decimal? LimiteMinimo { get; set; }
		[Display(Name = "Limite Máximo", Description = "Limite de opções por grupo, quantidade máxima", Order = 6)]
		public decimal? LimiteMaximo { get; set; }
		[Display(Name = "Ordem", Description = " Ordem para exibição ", Order = 7)]
		public long? Ordem { get; set; }
		/// <summary>
		/// Starts as an empty list rather than null. The constructor does not set it, so items are
		/// added after construction.
		/// </summary>
		public List<ClsOpcaoProdutoItemSimple> Itens { get; set; } = new List<ClsOpcaoProdutoItemSimple>();
		#endregion
	}
}
