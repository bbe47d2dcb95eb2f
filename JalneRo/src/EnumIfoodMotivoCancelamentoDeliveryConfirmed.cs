/*
 * Internal iFood cancellation reasons for the confirmed stage, coded in the 800s with Portuguese
 * labels.
 */
using System.ComponentModel;

internal enum EnumIfoodMotivoCancelamentoDeliveryConfirmed
{
    [Description("Item indisponível")]
    ItemIndisponivel = 803,

    [Description("Restaurante sem motoboy")]
    RestauranteSemMotoboy = 805,

    /// <summary>
    /// 801 is declared after 803 and 805, so declaration order differs from code order; look
    /// reasons up by number.
    /// </summary>
    [Description("Problemas de sistema")]
    ProblemasDeSistema = 801,
      
    [Description("Cadastro do cliente incompleto - cliente não atende")]
    CadastroDoClienteIncompletoOuClienteNaoAtende = 804,

    [Description("Pedido fora da área de entrega")]
    PedidoForaDaAreaDeEntrega = 807,

    [Description("Cliente golpista / trote")]
    ClienteGolpistaOuTrote = 808,

    [Description("Fora do horário do delivery")]
    ForaDoHorarioDoDelivery = 809,

    [Description("Dificuldades internas do restaurante")]
    DificuldadesInternasDoRestaurante = 815,

    /// <summary>
    /// 818 and 820 have no counterpart in the placed-stage list.
    /// </summary>
    [Description("Taxa de entrega inconsistente")]
    TaxaDeEntregaInconsistente = 818,

    [Description("Área de risco")]
    AreaDeRisco = 820,
}
