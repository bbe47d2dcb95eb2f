/*
 * Withdrawal and supply coded 1 and 2; the EntradaOuSaida flag is false for withdrawal and true
 * for supply.
 */
using System.ComponentModel;

namespace JalneRo.Comercial.OutrasOperacoes
{
    public enum EnumTipoOperacaoOutrasOperacoes
    {
        [Description("Sangria")][EntradaOuSaidaOutrasOperacoes(false)] Sangria = 1, 
        [Description("Suprimento")][EntradaOuSaidaOutrasOperacoes(true)] Suprimento = 2
    }
}
