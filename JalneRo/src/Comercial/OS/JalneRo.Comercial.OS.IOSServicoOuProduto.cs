/*
 * Declares a service order line that is either a service or a product, with quantity, price,
 * total, entered description, id and its owning equipment item.
 */
using JalneRo.Cadastros;

namespace JalneRo.Comercial.OS
{
    public interface IOSServicoOuProduto
    {
        bool IsServico { get; }
        IProdutoOuServico ProdutoOuServico { get; }
        decimal Qtd { get; }
        decimal PrecoVenda { get; }
        decimal ValorTotal { get; }
        string DescricaoInformada { get; }
        long GetId();
        ClsOSEquipamentoItem GetOwner();
    }
}
