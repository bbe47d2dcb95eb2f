/*
 * Product types with explicit values 0 to 10 and Outras at 99. Because every value is fixed,
 * reordering the members leaves their numbers unchanged.
 */
using System.ComponentModel;

namespace JalneRo.Cadastros.Produto
{
	public enum EnumTipoProduto
	{
		[Description("Mercadoria para Revenda")]
		MercadoriaParaRevenda = 0,

		[Description("Matéria-Prima")]
		MateriaPrima = 1,

		[Description("Embalagem")]
		Embalagem = 2,

		[Description("Produto em Processo")]
		ProdutoEmProcesso = 3,

		[Description("Produto Acabado")]
		ProdutoAcabado = 4,

		[Description("Subproduto")]
		Subproduto = 5,

		[Description("Produto Intermediário")]
		ProdutoIntermediario = 6,

		[Description("Material de Uso e Consumo")]
		MaterialDeUsoEConsumo = 7,

		[Description("Ativo Imobilizado")]
		AtivoImobilizado = 8,

		[Description("Serviços")]
		Servicos = 9,

		[Description("Outros insumos")]
		OutrosInsumos = 10,

		/// <summary>
		/// Outras sits at 99, leaving 11 to 98 unnamed.
		/// </summary>
		[Description("Outras")]
		Outras = 99
	}
}
