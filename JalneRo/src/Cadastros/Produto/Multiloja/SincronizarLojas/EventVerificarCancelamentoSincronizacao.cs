/*
 * Parameterless handler that returns a bool, unlike the other synchronisation delegates, which
 * return void.
 */
namespace JalneRo.Cadastros.Produto.Multiloja.SincronizarLojas
{
	public delegate bool EventVerificarCancelamentoSincronizacao();
}
