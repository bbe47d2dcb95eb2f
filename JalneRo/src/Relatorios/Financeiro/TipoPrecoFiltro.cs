/*
 * Atual is 0 and the default; TipoValorFiltro has identical members but is a distinct type.
 */
using System.ComponentModel;

namespace JalneRo.Relatorios.Financeiro
{
    public enum TipoPrecoFiltro
    {
        [Description("Atual")]
        Atual = 0,
        [Description("Vendido")]
        Vendido = 1
    }
}
