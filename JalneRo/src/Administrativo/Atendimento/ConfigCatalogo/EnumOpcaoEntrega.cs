/*
 * Fulfilment options (pickup, delivery, eat on site) valued 1, 2 and 4, so each is a single
 * distinct bit.
 */
using System.ComponentModel;

namespace JalneRo.Administrativo.Atendimento.ConfigCatalogo
{
    public enum EnumOpcaoEntrega
    {
        [Description("Retirada")]
        Retirada = 1,

        [Description("Entrega")]
        Entrega = 2,
        
        [Description("Consumir no local")]
        ConsumirNoLocal = 4,
    }
}
