/*
 * Lists the section kinds of a cash summary report configuration, pairing each member with an
 * uppercase Portuguese caption held in its Description attribute.
 */
using System.ComponentModel;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigRelatorio.ResumoCaixa
{
    /// <summary>
    /// Values 0 to 9 follow declaration order.
    /// </summary>
    public enum EnumTipoResumoConfigRelResumoCaixa
    {
        /// <summary>
        /// Each number is written out explicitly, so reordering the members keeps their values; the
        /// caption text can change without affecting the number.
        /// </summary>
        [Description("RESUMO DAS OPERAÇÕES")]
        ResumoOperacoes = 0,
        [Description("EXTRATO DE RECEBIMENTO")]
        ExtratoRecebimento = 1,
        [Description("EXTRATO DE PAGAMENTO")]
        ExtratoPagamento = 2,
        [Description("EXTRATO DE VENDA")]
        ExtratoVenda = 3,
        [Description("EXTRATO DE DEVOLUÇÃO")]
        ExtratoDevolucao = 4,
        [Description("EXTRATO DE SUPRIMENTO")]
        ExtratoSuprimento = 5,
        [Description("EXTRATO DE SANGRIA")]
        ExtratoSangria = 6,
        /// <summary>
        /// Its caption extends that of ResumoOperacoes with a breakdown by payment form.
        /// </summary>
        [Description("RESUMO DAS OPERAÇÕES POR FORMA DE PAGAMENTO")]
        ResumoOperacoesPorFormaPagamento = 7,
        [Description("TOTALIZADORES GERAIS")]
        TotalizadoresGerais = 8,
        [Description("EXTRATO DE VALE PRESENTE")]
        ExtratoValePresente = 9
    }
}
