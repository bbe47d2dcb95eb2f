/*
 * Lists ways to give change; the whole enum is marked Obsolete in favour of
 * EnumFormaPagamentoTrocoSaida.
 */
using System;
using System.ComponentModel;

namespace JalneRo.Comercial.Caixa
{
    [Obsolete("Usar EnumFormaPagamentoTrocoSaida")]
    public enum OpcaoTrocoSaidaCaixa
    {
        [Description("Dinheiro")] Dinheiro,         
        [Description("Cheque")] Cheque,
        [Description("Nota promissória")] NotaPromissoria
    }
}
