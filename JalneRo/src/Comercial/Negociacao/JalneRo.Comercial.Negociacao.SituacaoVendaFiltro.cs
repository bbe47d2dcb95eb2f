/*
 * Filter on sale state with display texts: finished, not finished, or any.
 */
using System.ComponentModel;

namespace JalneRo.Comercial.Negociacao
{
    public enum SituacaoVendaFiltro
    {        
        [Description("Finalizada")] Finalizada,
        [Description("Não finalizada")] NaoFinalizada,
        [Description("em qualquer situação")] EmQualquerSituacao
    }
}
