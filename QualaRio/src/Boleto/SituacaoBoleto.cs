/*
 * Lists the states a boleto can be in, from transmission through pending requests, bank
 * confirmations, rejections and settlement or write-off, each with a Description label. Values run
 * from 0 to 29 with no gaps, so any integer in that range converts to a named member.
 */
using System.ComponentModel;

namespace QualaRio.Boleto
{
    /// <summary>
    /// Transmitido is 0, so default(SituacaoBoleto), and any field of this type never set, reads as
    /// Transmitido.
    /// </summary>
    public enum SituacaoBoleto
    {
        [Description("Transmitido")]
        Transmitido = 0,
        [Description("Protestado")]
        Protestado = 1,
        [Description("Negativado")]
        Negativado = 2,
        [Description("Em Cartório")]
        EmCartorio = 3,
        /// <summary>
        /// Members 4 to 10 are the waiting states, one per request kind; 11 confirms the entry and
        /// 13 to 16 mirror states 7 to 10 as received confirmations.
        /// </summary>
        [Description("Aguardando Confirmação de Entrada")]
        AguardandoConfirmacaoEntrada = 4,
        [Description("Aguardando Confirmação de Pedido de Baixa")]
        AguardandoConfirmacaoPedidoBaixa = 5,
        [Description("Aguardando Confirmação de Alteração de Vencimento")]
        AguardandoConfirmacaoAlteracaoVencimento = 6,
        [Description("Aguardando Confirmação de Recebimento de Instrução de Protesto")]
        AguardandoConfirmacaoProtesto = 7,
        [Description("Aguardando Confirmação de Recebimento de Instrucao de Sustação de Protesto")]
        AguardandoConfirmacaoSustacaoProtesto = 8,
        [Description("Aguardando Confirmação de Recebimento de Instrução de Negativação")]
        AguardandoConfirmacaoNegativacao = 9,
        [Description("Aguardando Confirmação de Recebimento de Instrucao de Sustação de Negativação")]
        AguardandoConfirmacaoSustacaoNegativacao = 10,
        [Description("Entrada Confirmada")]
        EntradaConfirmada = 11,
        [Description("Baixado Automaticamente Via Arquivo")]
        BaixadoAutomaticamenteViaArquivo = 12,
        [Description("Confirmação de Recebimento de Instrução de Protesto")]
        ConfirmacaoRecebimentoProtesto = 13,
        [Description("Confirmação de Recebimento de Instrução de Sustação de Protesto")]
        ConfirmacaoRecebimentoSustacaoProtesto = 14,
        [Description("Confirmação de Recebimento de Instrução de Negativação")]
        ConfirmacaoRecebimentoNegativacao = 15,
        [Description("Confirmação de Recebimento de Instrução de Sustação de Negativação")]
        ConfirmacaoRecebimentoSustacaoNegativacao = 16,
        /// <summary>
        /// Members 17 to 21 are the rejection states; 19 singles out an entry refused for an
        /// irregular CEP.
        /// </summary>
        [Description("Entrada Rejeitada")]
        EntradaRejeitada = 17,
        [Description("Baixa Rejeitada")]
        BaixaRejeitada = 18,
        [Description("Entrada Rejeitada Por CEP Irregular")]
        EntradaRejeitadaCepIrregular = 19,
        [Description("Alteração Rejeitada")]
        AlteracaoRejeitada = 20,
        [Description("Instrução Rejeitada")]
        InstrucaoRejeitada = 21,
        [Description("Liquidado")]
        Liquidado = 22,
        [Description("Em Aberto")]
        EmAberto = 23,
        /// <summary>
        /// Baixado is labelled as a manual write-off, while 12 covers the automatic one via file
        /// and 25 the one following the cooperative's instructions.
        /// </summary>
        [Description("Baixado Manualmente")]
        Baixado = 24,
        [Description("Baixado Conforme Instruções da Cooperativa")]
        BaixadoConformeCooperativa = 25,
        [Description("Liquidação Em Cartório")]
        LiquidacaoEmCartorio = 26,
        /// <summary>
        /// LiquidacaoAposBaixa, 27, covers payment that follows a write-off.
        /// </summary>
        [Description("Liquidação Após Baixa")]
        LiquidacaoAposBaixa = 27,
        [Description("Entrada de Título em Cartório")]
        EntradaTituloEmCartorio = 28,
        [Description("Retirado de Cartório e Manutenção em Carteira")]
        RetiradoCartorioEmCarteira = 29
    }
}
