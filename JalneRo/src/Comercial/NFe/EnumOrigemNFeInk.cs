/*
 * Lists where an NFe can originate, with a Description text per member for display. Indefinido
 * comes last, so the type's default value is Avulso.
 */
using System.ComponentModel;

namespace JalneRo.Comercial.NFe
{
    public enum EnumOrigemNFeInk
    {
        [Description("Avulso")]
        Avulso,
        [Description("Caixa")]
        MovimentacaoCaixaVenda,
        [Description("Devolução de Cliente")]
        MovimentacaoCaixaDevolucao,
        [Description("Devolução para Fornecedor")]
        MovimentacaoDevolucaoParaFornecedor,
        [Description("")]
        Indefinido
    }
}
