/*
 * Billing statuses with gapped values 1, 3 and 6, so the numeric codes must stay exactly as
 * written.
 */
using System.ComponentModel;

namespace JalneRo.Administrativo.Portal.Enums
{
    public enum EnumStatusCobrancaGestaoCobrancas
    {
        [Description("Pago")]
        Pago = 1,
        [Description("Aguardando Pagamento")]
        AguardandoPagamento = 3,
        [Description("Cancelado")]
        Cancelado = 6
    }
}
