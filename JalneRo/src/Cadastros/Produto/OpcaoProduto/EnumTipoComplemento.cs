/*
 * Complement types numbered from 1: Outro, Massa and Borda. The default value of 0 matches none of
 * them.
 */
using System.ComponentModel;

namespace JalneRo.Cadastros.Produto.OpcaoProduto
{
    public enum EnumTipoComplemento
    {
        [Description("Outro")]
        Outro = 1,
        [Description("Massa")]
        Massa = 2,
        [Description("Borda")]
        Borda = 3,
    }
}
