/*
 * Lists payment forms for other cash operations; Outros is 99, leaving a gap after Cheque's 2.
 */
using System.ComponentModel;

namespace JalneRo.Comercial.OutrasOperacoes
{
    public enum EnumTipoFormaPagamentoOutrasOperacoes
    {
        [Description("Dinheiro")]      Dinheiro = 1,
        [Description("Cheque")]        Cheque = 2,
        [Description("Outros")]        Outros = 99        
    }
}
