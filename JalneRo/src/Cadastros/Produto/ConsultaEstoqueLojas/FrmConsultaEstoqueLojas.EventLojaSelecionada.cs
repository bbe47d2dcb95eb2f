/*
 * Declares the callback that passes the form and the selected item.
 */
using System.Windows.Forms;

namespace JalneRo.Cadastros.Produto.ConsultaEstoqueLojas
{
    public delegate void EventLojaSelecionada(FrmConsultaEstoqueLojas pFrmConsultaEstoqueLojas, ClsConsultaEstoqueLojasItem pLoja);
}
