/*
 * Gives each card brand a fixed numeric code and a Portuguese display label in its Description
 * attribute; the codes have gaps, so mapping by list position or a range check would misread them.
 */
using System.ComponentModel;

namespace GarriLor.NFe.FormaPagamento
{
    /// <summary>
    /// Card brand of a card payment; the value is the tBand code.
    /// </summary>
    public enum EnumBandeiraCartao
    {
        [Description("Visa")]
        Visa = 1,
        [Description("Mastercard")]
        MasterCard = 2,
        [Description("American Express")]
        American = 3,
        [Description("Sorocred")]
        Soroc = 4,
        [Description("Diners Club")]
        Diners = 5,
        /// <summary>
        /// The member name EloCredito differs from its label Elo, so a lookup by name must use
        /// EloCredito.
        /// </summary>
        [Description("Elo")]
        EloCredito = 6,
        [Description("Hipercard")]
        Hipercard = 7,
        [Description("Aura")]
        Aura = 8,
        [Description("Cabal")]
        Cabal = 9,
        [Description("Banescard")]
        Banescard = 11,
        [Description("GoodCard")]
        GoodCard = 15,
        [Description("GreenCard")]
        GreenCard = 16,
        [Description("JCB")]
        Jcb = 18,
        [Description("Mais")]
        Mais = 19,
        [Description("Policard")]
        Policard = 21,
        [Description("Rede Compras")]
        RedeCompras = 22,
        [Description("Sodexo")]
        Sodexo = 23,
        [Description("ValeCard")]
        ValeCard = 24,
        [Description("Verocheque")]
        Verocheque = 25,
        [Description("VR")]
        VR = 26,
        [Description("Ticket")]
        Ticket = 27,
        /// <summary>
        /// Genérico (98) and Outros (99) are separate values, so a test for one does not match the
        /// other.
        /// </summary>
        [Description("Genérico")]
        Generico = 98,
        [Description("Outros")]
        Outros = 99,
    }
}
