/*
 * Handler signature passing the stock-lookup form and the selected store item.
 */
namespace JalneRo.Cadastros.Produto.Multiloja.ConsultaEstoqueLojas
{
	public delegate void EventLojaSelecionada(FrmConsultaEstoqueLojas pFrmConsultaEstoqueLojas, ClsConsultaEstoqueLojasItem pLoja);
}
