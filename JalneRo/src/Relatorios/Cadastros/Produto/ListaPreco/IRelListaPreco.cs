
namespace JalneRo.Relatorios.Cadastros.Produto.ListaPreco
{
    /// <summary>
    /// Dados do relatório (fonte do RDLC).
    /// </summary>
    public interface IRelListaPreco
    {
        System.Collections.Generic.List<IRelListaPrecoItem> Produtos { get; }
        string Fornecedor { get; }
        string Grupo { get; }
        string Subgrupo { get; }
    }
}
