/*
 * Lists finalization steps in declared order: negotiation, payment form, client, confirmation,
 * then Nenhum.
 */
using System.ComponentModel;

namespace JalneRo.Comercial.Negociacao.Finalizacao
{
    public enum PassosFinalizacao
    {
        [Description("Negociação")] Negociacao, 
        [Description("Forma de Pagamento")] FormaPagamento, 
        [Description("Cliente")] Cliente, 
        [Description("Confirmação")] Confirmacao, 
        [Description("Nenhum")] Nenhum
    }
}
