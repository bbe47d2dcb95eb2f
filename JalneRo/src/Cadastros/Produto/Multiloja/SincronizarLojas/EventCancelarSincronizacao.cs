/*
 * Parameterless void handler signature for cancelling store synchronisation.
 */
namespace JalneRo.Cadastros.Produto.Multiloja.SincronizarLojas
{
	public delegate void EventCancelarSincronizacao();
}
