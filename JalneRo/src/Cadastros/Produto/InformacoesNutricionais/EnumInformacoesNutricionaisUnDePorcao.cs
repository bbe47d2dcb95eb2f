/*
 * Portion units g, ml and un, valued 0 to 2, whose Description labels equal the member names.
 */
using System.ComponentModel;

namespace JalneRo.Cadastros.Produto.InformacoesNutricionais
{
    public enum EnumInformacoesNutricionaisUnDePorcao
    {
        [Description("g")]
        g,

        [Description("ml")]
        ml,

        [Description("un")]
        un
    }
}
