using System.Collections.Generic;

namespace JalneRo.Relatorios.Cadastros.Produto.AlteracaoPrecoVenda
{
    /// <summary>
    /// Dados do relatório (fonte do RDLC).
    /// </summary>
    public interface IRelAlteracaoPrecoVenda
    {
        List<ClsProdutoLogPrecoVenda> Registros { get; }
        string PeriodoFiltro { get; }
        string ProdutoDescricaoFiltro { get; }
    }
}
