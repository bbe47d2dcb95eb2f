/*
 * Filter over the same codes as EnumTipoOperacaoOutrasOperacoes, adding QualquerTipo as 0 for any
 * type.
 */
using System.ComponentModel;

namespace JalneRo.Comercial.OutrasOperacoes
{
    public enum EnumTipoOperacaoOutrasOperacoesFiltro
    {
        [Description("Qualquer tipo")] QualquerTipo = 0, 
        [Description("Sangria")] Sangria = 1, 
        [Description("Suprimento")] Suprimento = 2
    }
}
