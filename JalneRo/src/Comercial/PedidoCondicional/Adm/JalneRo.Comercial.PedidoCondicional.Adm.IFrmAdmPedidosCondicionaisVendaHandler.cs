/*
 * Declares one sale action that receives the conditional-orders admin data and its form.
 */
namespace JalneRo.Comercial.PedidoCondicional.Adm
{
    public interface IFrmAdmPedidosCondicionaisVendaHandler
    {
        void Vender(ClsAdmPedidosCondicionais pAdmPedidosCondicionais, FrmAdmPedidosCondicionais pFrmAdmPedidosCondicionais);
    }
}
