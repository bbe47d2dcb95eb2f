
namespace JalneRo.Relatorios.Cadastros.Produto.ListaPreco
{
    /// <summary>
    /// Dados do relatório (fonte do RDLC).
    /// </summary>
    public interface IRelListaPrecoItem
    {
        string Codigo { get; }
        string Descricao { get; }
        string DescricaoUnidade { get; }
        decimal PrecoVenda { get; }
        decimal PrecoCusto { get; }
        string Grupo { get; }
        decimal QtdEstoque { get; }
    }
}
