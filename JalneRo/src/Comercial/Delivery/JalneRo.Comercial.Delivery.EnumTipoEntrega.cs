/*
 * Lists delivery modes coded 1 to 3: deliver to the address, pick up on site, or consume on site.
 */
using System.ComponentModel;

namespace JalneRo.Comercial.Delivery
{
    public enum EnumTipoEntrega
    {
        [Description("Entregar no endereço")] EntregarNoEndereco = 1,
        [Description("Retirar no local")] RetirarNoLocal = 2, 
        [Description("Consumir no local")] ConsumirNoLocal = 3
    }
}
