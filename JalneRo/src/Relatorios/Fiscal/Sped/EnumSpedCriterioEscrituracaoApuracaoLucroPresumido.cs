/*
 * Bookkeeping criterion where NaoSelecionado is -1 and no member is 0, so the default value of an
 * unset field matches no member.
 */
using System.ComponentModel;

namespace JalneRo.Relatorios.Fiscal.Sped
{
    public enum EnumSpedCriterioEscrituracaoApuracaoLucroPresumido
    {
        [Description("(não selecionado)")]
        NaoSelecionado = -1,
        [Description("Regime de Caixa – Escrituração consolidada (Registro F500)")]
        RegimeCaixa = 1,
        [Description("Regime de Competência - Escrituração consolidada (Registro F550)")]
        RegimeCompetenciaConsolidada = 2,
        /// <summary>
        /// Value 9 breaks the 1, 2 sequence, so code must not assume contiguous values.
        /// </summary>
        [Description("Regime de Competência - Escrituração detalhada, com base nos registros dos Blocos “A”, “C”, “D” e “F”")]
        RegimeCompetenciaDetalhada = 9
    }
}
