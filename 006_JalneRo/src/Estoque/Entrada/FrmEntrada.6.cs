using System.Drawing.Drawing2D;
using System.Media;
using System.Windows.Forms;
using JalneRo.Administrativo.Usuario;
using JalneRo.Estoque.Produto.SugestaoPedidoCompra;
using JalneRo.Padroes;
using FenvoVex;
using FenvoVex.Componentes;
using GarriLor;

namespace JalneRo.Estoque.Entrada
{
    public partial class FrmEntrada : FrmModeloFull
    {
    }
}
