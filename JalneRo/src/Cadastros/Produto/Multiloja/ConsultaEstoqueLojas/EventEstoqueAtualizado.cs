/*
 * Handler signature carrying one store's stock item and its StatusConsulta.
 */
namespace JalneRo.Cadastros.Produto.Multiloja.ConsultaEstoqueLojas
{
	public delegate void EventEstoqueAtualizado(ClsConsultaEstoqueLojasItem pItem, StatusConsulta pSituacaoConsulta);
}
