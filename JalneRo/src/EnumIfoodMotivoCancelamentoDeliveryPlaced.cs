/*
 * Internal iFood cancellation reasons for the placed stage, coded 501 to 513 with Portuguese
 * labels.
 */
using System.ComponentModel;

internal enum EnumIfoodMotivoCancelamentoDeliveryPlaced
{
    [Description("Problemas de sistema")]
    ProblemasDeSistema = 501,

    /// <summary>
    /// Duplicate order (502) exists only at this stage, not in the confirmed-stage list.
    /// </summary>
    [Description("Pedido em duplicidade")]
    PedidoEmDuplicidade = 502,

    [Description("Item indisponível")]
    ItemIndisponivel = 503,

    [Description("Restaurante sem motoboy")]
    RestauranteSemMotoboy = 504,

    [Description("Cardápio desatualizado")]
    CardapioDesatualizado = 505,

    [Description("Pedido fora da área de entrega")]
    PedidoForaDaAreaDeEntrega = 506,

    [Description("Cliente golpista / trote")]
    ClienteGolpistaTrote = 507,

    [Description("Fora do horário do delivery")]
    ForaDoHorarioDoDelivery = 508,

    [Description("Dificuldades internas do restaurante")]
    DificuldadesInternasDoRestaurante = 509,

    /// <summary>
    /// 510 is skipped, so the codes are not contiguous.
    /// </summary>
    [Description("Área de risco")]
    AreaDeRisco = 511,

    /// <summary>
    /// 512 and 513 concern opening hours and have no confirmed-stage counterpart.
    /// </summary>
    [Description("Restaurante abrirá mais tarde")]
    RestauranteAbriraMaisTarde = 512,

    [Description("Restaurante fechou mais cedo")]
    RestauranteFechouMaisCedo = 513,

}
