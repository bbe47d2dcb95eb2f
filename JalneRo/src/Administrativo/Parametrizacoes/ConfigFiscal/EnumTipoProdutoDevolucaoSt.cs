/*
 * Internal choice for a returned ST product: ICMS ST refund (1) or credit adjudication (2).
 */
using System.ComponentModel;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigFiscal
{
    internal enum EnumTipoProdutoDevolucaoSt
    {
        [Description("RESSARCIMENTO DE ICMS ST")]
        RessarcimentoIcmsSt = 1,
        [Description("ADJUDICAÇÃO DE CRÉDITO")]
        AdjudicacaoIcmsSt = 2
    }
}
