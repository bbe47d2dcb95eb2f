/*
 * Lists payment forms for cash sales; only Dinheiro and Nenhum are not marked obsolete.
 */
using System;
using System.ComponentModel;

namespace JalneRo.Comercial.Caixa
{
    public enum EnumFormaPagCaixaAVista
    { [Description("Dinheiro")] Dinheiro, 
        /// <summary>
        /// Cartao and Cheque are marked Obsolete, so code using them gets a warning; removing them
        /// would change Nenhum's numeric value from 3.
        /// </summary>
        [Obsolete("Marcos: Forma de pagamento não permitida para a entrada. Agora somente Dinheiro. (12/08/13)")][Description("Cartão")] Cartao,
        [Obsolete("Marcos: Forma de pagamento não permitida para a entrada. Agora somente Dinheiro. (12/08/13)")][Description("Cheque")] Cheque, 
        Nenhum
    }

}
