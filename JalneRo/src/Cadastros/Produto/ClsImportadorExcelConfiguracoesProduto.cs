/*
 * Holds the unit, group, subgroup, supplier and brand chosen as settings for a product spreadsheet
 * import, each paired with a read-only text for display.
 */
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Marca;
using JalneRo.Cadastros.Produto.GrupoSubGrupo;
using JalneRo.Cadastros.Produto.Unidade;

namespace JalneRo.Cadastros.Produto
{
    public class ClsImportadorExcelConfiguracoesProduto
    {
        public ClsUnidade Unidade {get;set;}
        /// <summary>
        /// Each text property yields null while its object is unset, instead of throwing.
        /// </summary>
        public string DescricaoUnidade => Unidade?.Descricao;
        public ClsGrupoFull Grupo { get; set; }
        public string DescricaoGrupo => Grupo?.Descricao;
        public ClsSubGrupo SubGrupo { get; set; }
        public string DescricaoSubGrupo => SubGrupo?.Descricao;
        public ClsFornecedor Fornecedor { get; set; }
        public string NomeFornecedor => Fornecedor?.NomeFantasia;
        public ClsMarca Marca { get; set; }
        public string DescricaoMarca => Marca?.Descricao;
    }
}
