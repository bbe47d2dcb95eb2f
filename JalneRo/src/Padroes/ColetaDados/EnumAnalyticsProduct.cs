/*
 * Analytics product kinds; Link is the only member, with value 0.
 */
using System.ComponentModel;

namespace JalneRo.Padroes.ColetaDados
{
    public enum EnumAnalyticsProduct
    {
        [Description("Link")]
        Link
    }
}
