/*
 * Font sizes stored as hundredths of a point-size value, so whole enum values can encode two
 * decimals.
 */
using System.ComponentModel;

namespace ZalteLix.Config
{
    public static class EnumTamanhoFonteExtensions
    {
        public static float GetTamanho(this EnumTamanhoFonte tamanhoFonte)
        {
            // The cast to int and the division by 100f give, for example, ExtraPequeno 684 as
            // 6.84f and Grande 1000 as 10f.
            return ((int)tamanhoFonte) / 100f;
        }
    }

    [DefaultValue(Pequeno)]
    public enum EnumTamanhoFonte
    {
        [Description("Extra Pequeno")]
        ExtraPequeno = 684,
        Pequeno = 800,
        [Description("Médio")]
        Medio = 900,
        Grande = 1000,
        [Description("Extra Grande")]
        ExtraGrande = 1092
    }
}
