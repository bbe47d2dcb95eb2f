using System.Data;
using FenvoVex.Componentes;
using System.Windows.Forms;
using JalneRo.Padroes;
using LinkConfig.Padroes;
using Npgsql;
using FenvoVex.Forms.Base;
using FenvoVex.Padroes;
using LinkConfig.API;
using FenvoVex.Controles.Grids;
using LinkPaf.Utils;

namespace JalneRo.Cadastros.Produto
{
    public partial class FrmProdutoBusca : JalneRo.Padroes.FrmModeloBusca
    {
        /// <summary>
        /// Callback signatures for filling the search grid from product rows and for reordering it.
        /// Each passes in every object it touches.
        /// </summary>
        private delegate void CarregarProdutosCallBack(DataRow[] pProdutos, BindingSourceDefault pBdsProdutos, DataGridViewBusca pDtgItens);
        private delegate void ReordenarProdutosCallBack(DataGridViewBusca pDtgItens);
    }
}
