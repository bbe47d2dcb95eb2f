/*
 * Lists delivery statuses, each with a display text, a numeric code and an OrdemStatusDelivery
 * rank.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace JalneRo.Comercial.Delivery
{
    public enum EnumStatusAtendimentoDelivery
    {
        [Description("Aberto")]     [System.ComponentModel.DataAnnotations.Display][OrdemStatusDelivery(1)] Aberto = 1,
        [Description("Em preparo")] [OrdemStatusDelivery(2)] EmPreparo = 2,
        [Description("Pronto para retirar")] [OrdemStatusDelivery(3)]ProntoParaRetirar = 3,
        /// <summary>
        /// ProntoParaRetirar and SaiuParaEntrega share rank 3; Entregue has code 6 but rank 4, and
        /// Finalizado code 5 with rank 99, so code order is not rank order.
        /// </summary>
        [Description("Saiu para entrega")] [OrdemStatusDelivery(3)] SaiuParaEntrega = 4,
        [Description("Entregue")] [OrdemStatusDelivery(4)]Entregue = 6,
        [Description("Finalizado")] [OrdemStatusDelivery(99)]  Finalizado = 5
    }
}
