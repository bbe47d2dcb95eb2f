/*
 * Whether a conditional discount applies generally (0) or per product (1).
 */
using System.ComponentModel;

namespace JalneRo.Cadastros.DescontoCondicional
{
    public enum EnumFormaDeAplicacao
    {
        [Description("Geral")]
        Geral,

        [Description("Por produto")]
        PorProduto
    }
}
