/*
 * Matches TipoPrecoFiltro member for member, yet converting between the two needs an explicit
 * cast.
 */
using System.ComponentModel;

namespace JalneRo.Relatorios.Financeiro
{
    public enum TipoValorFiltro
    {
        [Description("Atual")]
        Atual = 0,
        [Description("Vendido")]
        Vendido = 1
    }
}
