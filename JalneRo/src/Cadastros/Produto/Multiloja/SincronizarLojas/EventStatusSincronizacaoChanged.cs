/*
 * Handler signature receiving the ClsSincronizarLojasItem whose synchronisation status changed.
 */
namespace JalneRo.Cadastros.Produto.Multiloja.SincronizarLojas
{
	public delegate void EventStatusSincronizacaoChanged(ClsSincronizarLojasItem pItem);
}
