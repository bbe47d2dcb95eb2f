/*
 * Fractional part of a household measure. Zero is labelled "_", followed by 1/4, 1/3, 1/2, 2/3 and
 * 3/4 in ascending order, valued 0 to 5.
 */
using System.ComponentModel;

namespace JalneRo.Cadastros.Produto.InformacoesNutricionais
{
    public enum EnumInformacoesNutricionaisDecimalMedidaCaseira
    {
        [Description("_")]
        Zero,

        [Description("1/4")]
        UmQuarto,

        [Description("1/3")]
        UmTerco,

        [Description("1/2")]
        UmMeio,

        [Description("2/3")]
        DoisTercos,

        [Description("3/4")]
        TresQuartos
    }
}
