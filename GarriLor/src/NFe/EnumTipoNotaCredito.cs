/*
 * Reason codes for a credit note, 0 to 6, with NaoSeAplica as the default 0.
 */
using System.ComponentModel;

namespace GarriLor.NFe
{
    public enum EnumTipoNotaCredito
    {
        [Description("Não se aplica")]
        NaoSeAplica = 0,

        /// <summary>
        /// MultaJuros is 1 here but 4 in EnumTipoNotaDebito, so the two enums must not be converted
        /// into each other by number.
        /// </summary>
        [Description("Multa e juros")]
        MultaJuros = 1,

        [Description("Apropriação de crédito presumido de IBS sobre o saldo devedor na ZFM (art. 450, § 1º, LC 214/25)")]
        ApropriacaoCreditoPresumido = 2,

        [Description("Retorno por recusa total na entrega ou por não localização do destinatário na tentativa de entrega")]
        RetornoRecusaTotal = 3,

        [Description("Redução de valores")]
        ReducaoValores = 4,

        [Description("Transferência de crédito na sucessão")]
        TransferenciaCreditoSucessao = 5,

        [Description("Retorno por recusa parcial na entrega")]
        RetornoRecusaPacial = 6
    }
}
