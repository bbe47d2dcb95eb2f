using JalneRo.Administrativo.Parametrizacoes.ConfigTaxa;
using JalneRo.Cadastros.Produto;

namespace JalneRo.Padroes.Componentes.Pagamento
{
    /// <summary>
    /// The values are cast from a 0/1 flag (ClsCaixaFull.AtendimentoValidacao), so AtendimentoItem must stay 0 and
    /// AtendimentoItemMisto 1.
    /// </summary>
    public enum EnumPagamentoTipoOwnerItem
    {
        AtendimentoItem = 0,
        AtendimentoItemMisto = 1,
        TaxaServico = 2
    }

    /// <summary>
    /// One thing of a payment owner that can be paid on its own: an item, a mixed item or a
    /// service fee.
    /// </summary>
    public interface IPagamentoOwnerItem
    {
        long GetId();
        ClsProduto Produto { get; }
        decimal Qtd { get; }
        decimal PrecoLiquidoTotal { get; }
        decimal PrecoBrutoUnitarioMaisAcrescimo { get; }
        decimal DescontoReaisTotal { get; }
        string DescricaoProduto { get; }
        /// <summary>
        /// Column of pagamento_produto holding this item's id.
        /// </summary>
        string NomeColunaIdItem { get; }
        IClsTaxa Taxa { get; }
        EnumPagamentoTipoOwnerItem Tipo { get; }
        void Cancelar(decimal qtd);
    }
}
