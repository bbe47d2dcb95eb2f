using System.Drawing.Drawing2D;
using System.Media;
using System.Windows.Forms;
using JalneRo.Administrativo.Usuario;
using JalneRo.Estoque.Produto.SugestaoPedidoCompra;
using LinkPaf.FrenteCaixa.Venda;
using JalneRo.Padroes;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Util;
using GarriLor;
using GarvoTro.Financeiro;

namespace JalneRo.Estoque.Entrada
{
    public partial class FrmEntrada : FrmModeloFull
    {
    }
}
