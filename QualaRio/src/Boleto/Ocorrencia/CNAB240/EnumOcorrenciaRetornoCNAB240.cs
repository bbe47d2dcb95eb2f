/*
 * Lists CNAB 240 return movement codes as enum members whose integer values equal the codes, each
 * with a Description attribute holding the display text. A two-digit code from the file must first
 * be parsed as an integer to reach a member: "06" becomes 6, which is Liquidacao. Values are not
 * contiguous. Codes 7, 8, 10, 15, 16, 18, 21 and 22 have no member, yet casting such a number
 * still yields an enum value, one that Enum.IsDefined reports as undefined.
 */
using System.ComponentModel;

namespace QualaRio.Boleto.Ocorrencia.CNAB240
{
    /// <summary>
    /// Return movement codes of the CNAB 240 layout (segment T, positions 16..17); the values are
    /// the codes read from the file.
    /// </summary>
    public enum EnumOcorrenciaRetornoCNAB240
    {
        /// <summary>
        /// No member has the value 0, so default(EnumOcorrenciaRetornoCNAB240) and an uninitialized
        /// field of this type name no movement. Code 1 also has no member.
        /// </summary>
        [Description("Entrada Confirmada")]
        EntradaConfirmada = 2,
        [Description("Entrada Rejeitada")]
        EntradaRejeitada = 3,
        [Description("Transferência de Carteira/Entrada")]
        TransferenciaCarteiraEntrada = 4,
        [Description("Transferência de Carteira/Baixa")]
        TransferenciaCarteiraBaixa = 5,
        [Description("Liquidação")]
        Liquidacao = 6,
        [Description("Baixa")]
        Baixa = 9,
        [Description("Títulos em Carteira (em Ser)")]
        TitulosEmCarteira = 11,
        [Description("Confirmação Recebimento Instrução de Abatimento")]
        ConfirmacaoAbatimento = 12,
        [Description("Confirmação Recebimento Instrução de Cancelamento Abatimento")]
        ConfirmacaoCancelamentoAbatimento = 13,
        [Description("Confirmação Recebimento Instrução Alteração de Vencimento")]
        ConfirmacaoAlteracaoVencimento = 14,
        /// <summary>
        /// A single member covers two situations, settlement after write-off and settlement of an
        /// unregistered slip; code 17 alone does not tell them apart.
        /// </summary>
        [Description("Liquidação Após Baixa ou Liquidação Título Não Registrado")]
        LiquidacaoAposBaixaOuLiquidacaoTituloNaoRegistrado = 17,
        [Description("Confirmação Recebimento Instrução de Protesto")]
        ConfirmacaoProtesto = 19,
        [Description("Confirmação Recebimento Instrução de Sustação/Cancelamento de Protesto")]
        ConfirmacaoSustacaoProtesto = 20,
        [Description("Remessa a Cartório (Aponte em Cartório)")]
        RemessaACartorio = 23,
        [Description("Retirada de Cartório e Manutenção em Carteira")]
        RetiradaDeCartorio = 24,
        [Description("Protestado e Baixado")]
        ProtestadoEBaixado = 25,
        [Description("Instrução Rejeitada")]
        InstrucaoRejeitada = 26,
        [Description("Confirmação do Pedido de Alteração de Outros Dados")]
        ConfirmacaoAlteracaoOutrosDados = 27,
        [Description("Débito de Tarifas/Custas")]
        DebitoTarifasCustas = 28,
        [Description("Ocorrências do Pagador")]
        OcorrenciasPagador = 29,
        [Description("Alteração de Dados Rejeitada")]
        AlteracaoDadosRejeitada = 30
    }
}
