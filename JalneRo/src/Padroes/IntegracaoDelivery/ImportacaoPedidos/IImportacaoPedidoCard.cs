using JalneRo.Comercial.Delivery;
using System;

namespace JalneRo.Padroes.IntegracaoDelivery.ImportacaoPedidos
{
    /// <summary>
    /// Um pedido de uma plataforma (iFood, catalogo, lojas online) exibido como cartao na tela de
    /// importacao de pedidos, para o operador confirmar ou cancelar.
    /// </summary>
    public interface IImportacaoPedidoCard
    {
        EnumTipoIntegrador TipoIntegrador { get; }
        string IdPedido { get; }
        DateTime? DataHoraCriado { get; }
        EnumTipoEntrega? TipoEntrega { get; }
        bool TemEntregaRetiradaPrevista { get; }
        bool TemFormaPagamento { get; }
        bool? CobrancaAntecipada { get; }
        bool Confirmado { get; }
        /// <summary>Marcar como cancelado desmarca o confirmado (e vice-versa).</summary>
        bool Cancelado { get; set; }
        bool Resolvido { get; }

        void Confirmar();

        void Cancelar();
    }
}
