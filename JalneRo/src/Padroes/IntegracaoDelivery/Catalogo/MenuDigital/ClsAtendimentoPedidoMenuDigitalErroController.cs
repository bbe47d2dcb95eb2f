/*
 * Keeps an in-memory list of failed menu-digital orders, newest first, and lets each be imported
 * through the catalog service or deleted after a yes/no prompt. Both actions call Delete on the
 * record and then set a flag on the same object, which stays in the list until the next reload.
 */
using System.Collections.Generic;
using System.Linq;
using JalneRo.Padroes.IntegracaoDelivery.Catalogo.Services;
using FenvoVex.Mensagem;

namespace JalneRo.Padroes.IntegracaoDelivery.Catalogo.MenuDigital
{
    public class ClsAtendimentoPedidoMenuDigitalErroController
    {
        private readonly ClsCatalogoService _catalogoService;

        public List<ClsAtendimentoPedidoMenuDigitalErro> Pedidos => _pedidos;
        /// <summary>
        /// Exposed directly through Pedidos, so callers see every reload and flag change on the
        /// same instance.
        /// </summary>
        private readonly List<ClsAtendimentoPedidoMenuDigitalErro> _pedidos = new List<ClsAtendimentoPedidoMenuDigitalErro>();

        public ClsAtendimentoPedidoMenuDigitalErroController()
        {
            _catalogoService = new ClsCatalogoService();
        }

        public void CarregarPedidos()
        {
            // Clearing first means repeated loads replace the contents instead of appending
            // duplicates.
            _pedidos.Clear();
            var pedidos = ClsAtendimentoPedidoMenuDigitalErro.Get();
            _pedidos.AddRange(
                pedidos.OrderByDescending(
                    it => it.DataHoraCriado
                    )
                ); ;
        }

        public void ImportarPedido(ClsAtendimentoPedidoMenuDigitalErro pedido)
        {            
            _catalogoService.PedidoMesasComandas(pedido.Pedido, null, true);
            // Runs only if the import call returns without throwing, so a failed import leaves the
            // record and its flag untouched.
            pedido.Delete();
            pedido.Importado = true;
        }

        public void ExcluirPedido(ClsAtendimentoPedidoMenuDigitalErro pedido)
        {
            bool ret = FrmMensagem.ShowMsgSimNao("Deseja excluir o pedido?", "Confirmação", null, false, null, null, EnumMensagemIcon.Interrogacao);
            // A "no" answer returns before Delete, leaving the order and its flags unchanged.
            if (!ret)
                return;
            pedido.Delete();
            pedido.Excluido = true;
        }
    }
}
