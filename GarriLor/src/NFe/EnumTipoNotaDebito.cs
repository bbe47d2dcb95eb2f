/*
 * Reason codes for a debit note, 0 to 8, with NaoSeAplica as the default 0; each label is the
 * display text kept in the Description attribute.
 */
using System.ComponentModel;

namespace GarriLor.NFe
{
    public enum EnumTipoNotaDebito
    {
        [Description("Não se aplica")]
        NaoSeAplica = 0,

        [Description("Transferência de créditos para Cooperativas")]
        TransferenciaCreditosCooperativas = 1,

        [Description("Anulação de Crédito por Saídas Imunes/Isentas")]
        AnulacaoCreditoSaidasImunesIsentas = 2,

        [Description("Débitos de notas fiscais não processadas na apuração")]
        DebitosNotasFiscaisNaoProcessadasApuracao = 3,

        [Description("Multa e juros")]
        MultaJuros = 4,

        /// <summary>
        /// Apart from NaoSeAplica, only TransferenciaCreditoSucessao (5) has the same number in
        /// EnumTipoNotaCredito.
        /// </summary>
        [Description("Transferência de crédito na sucessão")]
        TransferenciaCreditoSucessao = 5,

        [Description("Pagamento antecipado")]
        PagamentoAntecipado = 6,

        [Description("Perda em estoque (Perecimento, Perda, Furto, Roubo)")]
        PerdaEstoque = 7,

        [Description("Desenquadramento do SN")]
        DesenquadramentoSN = 8
    }
}
