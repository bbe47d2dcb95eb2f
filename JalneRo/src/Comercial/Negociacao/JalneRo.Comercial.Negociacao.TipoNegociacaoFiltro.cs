/*
 * Filter on negotiation type with display texts: sale, quote, or any type.
 */
using System.ComponentModel;

namespace JalneRo.Comercial.Negociacao
{
    public enum TipoNegociacaoFiltro
    {        
        [Description("Venda")] Venda,
        [Description("Orçamento")] Orcamento,
        [Description("qualquer tipo")] QualquerTipo
    }
}
