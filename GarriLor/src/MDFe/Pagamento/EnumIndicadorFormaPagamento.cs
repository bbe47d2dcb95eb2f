using System.ComponentModel;

namespace GarriLor.MDFe.Pagamento
{
    /// <summary>
    /// Indicador da forma de pagamento:
    /// 0 - À vista;
    /// 1 - A prazo
    /// </summary>
    public enum EnumIndicadorFormaPagamento
    {
        /// <summary>
        /// Zero is AVista, so an unset indicator reads as cash payment.
        /// </summary>
        [Description("À Vista")]
        AVista = 0,

        [Description("À Prazo")]
        APrazo = 1
    }
}
