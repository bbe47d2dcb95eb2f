/*
 * Contract for a fee: name, value and status flags, a linked ClsProduto, validation, and syncing
 * the linked product from another fee.
 */
using JalneRo.Cadastros.Produto;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigTaxa
{
    public interface IClsTaxa
    {
        long IdTaxa { get; }
        string Nome { get; set; }
        decimal Valor { get; set; }
        bool Inativo { get; set; }
        bool IsDelivery { get; set; }
        /// <summary>
        /// A single boolean chooses between a percentage and a fixed amount.
        /// </summary>
        bool PercentualOuValor { get; set; }
        ClsProduto Produto { get; set; }
        bool ObrigatorioOuOpcional { get; }
        bool Gorjeta { get; set; }
        void Validar();
        void SincronizaProdutoVinculado(IClsTaxa pTaxaServico);
        long GetId();
    }
}
