/*
 * Row of a report that compares the tax codes carried by an entry note item with the values stored
 * in the product register, plus the note's number and issuer data.
 */
namespace JalneRo.Estoque.NotaEntrada.DiferencaCadastro
{
    public interface INotaEntradaDiferencaCadastroItem
    {
        int OrdemSeq { get; }
        string CodigoProduto { get; }
        string DescricaoProduto { get; }
        string CodSitTribICMS { get; }
        string NCM { get; }
        string ExTipi { get; }
        string CEST { get; }
        /// <summary>
        /// The ...Cadastro properties mirror the four note-side code properties above, one for one.
        /// Each TemDiferencaCadastro flag below is named after one of those four pairs.
        /// </summary>
        string CodSitTribICMSCadastro { get; }
        string NCMCadastro { get; }
        string ExTipiCadastro { get; }
        string CESTCadastro { get; }
        bool TemDiferencaCadastroCodSitTribICMS { get; }
        bool TemDiferencaCadastroNCM { get; }
        bool TemDiferencaCadastroExTipi { get; }
        bool TemDiferencaCadastroCEST { get; }
        int Numero { get; }
        string CpfCnpjEmitente { get; }
        string RazaoSocialEmitente { get; }
        string EnderecoCompletoEmitente { get; }
        string EmailEmitente { get; }
        string FoneEmitente { get; }
        string RegimeEmitente { get; }
    }
}
