/*
 * NaoSelecionado is -1 but Abertura is 0, so an unset field reads as Abertura rather than
 * NaoSelecionado.
 */
using System.ComponentModel;

namespace JalneRo.Relatorios.Fiscal.Sped
{
    public enum EnumSpedSituacaoEspecial
    {
        [Description("(não selecionado)")]
        NaoSelecionado = -1,
        [Description("Abertura")]
        Abertura = 0,
        [Description("Cisão")]
        Cisao = 1,
        [Description("Fusão")]
        Fusao = 2,
        [Description("Incorporação")]
        Incorporacao = 3,
        [Description("Encerramento")]
        Encerramento = 4
    }
}
