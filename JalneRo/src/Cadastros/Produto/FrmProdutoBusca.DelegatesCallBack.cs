/*
 * Declares two private delegate types on the product search form: one carries product rows, a
 * binding source and a grid, the other only a grid.
 */
using System.Data;
using FenvoVex.Componentes;
using System.Windows.Forms;
using JalneRo.Padroes;
using Npgsql;

namespace JalneRo.Cadastros.Produto
{
    public partial class FrmProdutoBusca : JalneRo.Padroes.FrmModeloBusca
    {
        private delegate void CarregarProdutosCallBack(DataRow[] pProdutos, BindingSourceDefault pBdsProdutos, DataGridViewBusca pDtgItens);
        private delegate void ReordenarProdutosCallBack(DataGridViewBusca pDtgItens);
    }
}
