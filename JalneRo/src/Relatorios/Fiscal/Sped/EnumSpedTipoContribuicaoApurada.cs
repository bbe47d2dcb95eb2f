/*
 * Contribution calculation type with explicit values 1 and 2, so a field left at its default 0
 * matches neither member.
 */
namespace JalneRo.Relatorios.Fiscal.Sped
{
    using System.ComponentModel;

    public enum EnumSpedTipoContribuicaoApurada
    {
        [Description("Apuração da Contribuição Exclusivamente a Alíquota Básica")]
        AliquotaBasica = 1,
        [Description("Apuração da Contribuição a Alíquotas Específicas (Diferenciadas e/ou por Unidade de Medida de Produto)")]
        AliquotasEspecificas = 2
    }
}
