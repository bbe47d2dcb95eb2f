/*
 * Lists cost sources. Indefinido is first, so it is the type's default value.
 */
using System.ComponentModel;

namespace JalneRo.Financeiro.GerenciaCustos
{
    public enum EnumGerenciaCustosFonte
    {
        Indefinido,
        [Description("Compra")]
        Compra,
        [Description("Nota Fiscal")]
        Nota_Fiscal
    }
}
