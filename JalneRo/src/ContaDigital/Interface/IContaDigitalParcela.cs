/*
 * Contract for one installment of a digital-account sale. It exposes the installment's Pix and
 * external identifiers, its invoice link, and its TEF and payment-order state, plus writable flags
 * for whether the account charged or skipped it.
 */
using JalneRo.Cadastros.InstituicaoFinanceira;
using JalneRo.OrdemPagamento;

namespace JalneRo.ContaDigital.Interface
{
    public interface IContaDigitalParcela
    {
        string PixEndToEndId { get; set; }
        string CodigoExterno { get; set; }
        long? IdFaturaContaDigital { get; set; }
        decimal Valor { get; }
        bool FormaPagamentoPix { get; }
        bool CobrancaPagaPelaContaDigital { get; set; }
        bool ContaDigitalIgnorada { get; set; }
        ClsInstituicaoFinanceira InstituicaoFinanceira { get; set; }
        bool IsTEFAprovado { get; }
        bool TEFIgnorado { get; }
        ClsOrdemPagamentoTransacao OrdemPagamentoTransacao { get; }
    }
}
