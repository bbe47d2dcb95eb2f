/*
 * Product-or-service choice for the fiscal menu; Indefinido is last, with value 2.
 */
namespace JalneRo.ImpressoraFiscal.MenuFiscal
{
    public enum EnumOpcoesMenuFiscalProdOuServico
    {
        Produto,
        Servico,
        Indefinido
    }
}
