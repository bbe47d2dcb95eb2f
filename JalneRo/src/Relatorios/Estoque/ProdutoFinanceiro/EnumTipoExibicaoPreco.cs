/*
 * Implicit values 0, 1 and 2 follow declaration order, so reordering the members changes them.
 */
namespace JalneRo.Relatorios.Estoque.ProdutoFinanceiro
{
    public enum EnumTipoExibicaoPreco
    {
        custo,
        venda,
        ambos
    }
}
