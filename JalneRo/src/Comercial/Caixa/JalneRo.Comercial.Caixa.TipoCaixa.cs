/*
 * Lists cash register kinds with display texts and explicit, non-sequential numeric values.
 */
using System.ComponentModel;

namespace JalneRo.Comercial.Caixa
{
    public enum TipoCaixa
    {
        [Description("Pré-venda")] PreVenda = 80,        
        [Description("Autosserviço")] AutoServico = 65,
        [Description("Atendimento")] Atendimento = 84
    }
}
