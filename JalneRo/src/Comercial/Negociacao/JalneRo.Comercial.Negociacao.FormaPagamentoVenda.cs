/*
 * Lists sale payment forms coded 0 to 2: boleto, promissory note or others, with display texts.
 */
using System.ComponentModel;

namespace JalneRo.Comercial.Negociacao
{
    public enum FormaPagamentoVenda
    {
        [Description("Boleto")]         Boleto, 
        [Description("Nota Promissória")] Nota_Promissoria,        
        [Description("Outros")]         Outros
    }
}
