/*
 * Fiscal configuration types, each with a display label and an IsEntradaOuSaida flag. Only Entrada
 * is flagged true; Saida, Transferencia and both return types are false.
 */
using System.ComponentModel;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigFiscal
{
    public enum EnumTipoConfigFiscal
    {
        [Description("Entrada")]
        [IsEntradaOuSaida(true)]
        Entrada = 1,
        [Description("Saída")]
        [IsEntradaOuSaida(false)]
        Saida = 2,
        [Description("Transferência")]
        [IsEntradaOuSaida(false)]
        Transferencia = 3,
        [Description("Devolução para Simples Nacional")]
        [IsEntradaOuSaida(false)]
        DevolucaoRegimeSimples = 4,
        [Description("Devolução para Regime Normal")]
        [IsEntradaOuSaida(false)]
        DevolucaoRegimeNormal = 5
    }
}
