/*
 * Two choices for the product-not-registered message: Enter (0) and Sair (1).
 */
namespace JalneRo.Cadastros.Produto
{
	public enum EnumMsgProdutoNaoCadastrado
	{
		Enter,
		Sair
	}
}
