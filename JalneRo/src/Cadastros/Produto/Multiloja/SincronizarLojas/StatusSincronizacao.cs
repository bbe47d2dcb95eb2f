/*
 * Synchronisation states from NaoIniciada (0) to ErroSincronizacao (4), with two distinct error
 * kinds.
 */
namespace JalneRo.Cadastros.Produto.Multiloja.SincronizarLojas
{
	public enum StatusSincronizacao
	{
		NaoIniciada,
		Sincronizando,
		BemSucedida,
		ErroProduto,
		ErroSincronizacao
	}
}
