/*
 * Lists entry sources. Indefinido is first, so it is the type's default value, and it has no
 * Description text.
 */
using System.ComponentModel;

namespace JalneRo.Estoque.Entrada
{
    public enum EnumEntradaTipoFonte
    {
        Indefinido,
        [Description("Avulso")]
        Avulso,
        [Description("Compra")]
        Compra,
        [Description("Nota Fiscal")]
        Nota_Fiscal,
        [Description("Contagem de Estoque")]
        Contagem_Estoque
    }
}
