/*
 * Parameterless void handler signature for signalling that synchronisation has finished.
 */
namespace JalneRo.Cadastros.Produto.Multiloja.SincronizarLojas
{
	public delegate void EventSincronizacaoFinalizada();
}
