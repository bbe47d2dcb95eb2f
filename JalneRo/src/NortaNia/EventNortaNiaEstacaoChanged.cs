/*
 * Callback delegate that hands subscribers a ClsNortaNia instance as pEstacao.
 */
namespace JalneRo.NortaNia
{
	public delegate void EventNortaNiaEstacaoChanged(ClsNortaNia pEstacao);
}
