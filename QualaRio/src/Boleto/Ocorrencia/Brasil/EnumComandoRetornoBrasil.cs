/*
 * Lists return occurrence codes under the Brasil type, mapping each numeric command code to a
 * Description that explains it. Values are explicit and far from contiguous, so a code read as an
 * integer and cast to this enum may fall in a gap, such as 4, 17 or 27, and then has no name and
 * no Description.
 */
using System.ComponentModel;

namespace QualaRio.Boleto.Ocorrencia.Brasil
{
    public enum EnumComandoRetornoBrasil
    {
        [Description("Confirmação de Entrada de Título")]
        ConfirmacaoEntrada = 2,
        /// <summary>
        /// ComandoRecusado only signals the refusal; per its Description the reason sits at
        /// positions 087/088 of the record, and this enum holds no reason codes.
        /// </summary>
        [Description("Comando recusado (Motivo indicado na posição 087/088)")]
        ComandoRecusado = 3,
        /// <summary>
        /// Codes 5 to 8 are all liquidation cases: without registration, normal, partial, and by
        /// balance.
        /// </summary>
        [Description("Liquidado sem registro (carteira 17-tipo4)")]
        LiquidadoSemRegistro = 5,
        [Description("Liquidação Normal")]
        LiquidacaoNormal = 6,
        [Description("Liquidação por Conta/Parcial")]
        LiquidacaoPorContaParcial = 7,
        [Description("Liquidação por Saldo")]
        LiquidacaoPorSaldo = 8,
        [Description("Baixa de Titulo")]
        BaixaDeTitulo = 9,
        [Description("Baixa Solicitada")]
        BaixaSolicitada = 10,
        /// <summary>
        /// Per its Description, TitulosEmSer only appears in the file of existing collection
        /// supplied on the client's request.
        /// </summary>
        [Description("Títulos em Ser (constara somente do arquivo de existência de cobrança, fornecido mediante solicitação do cliente)")]
        TitulosEmSer = 11,
        [Description("Abatimento Concedido")]
        AbatimentoConcedido = 12,
        [Description("Abatimento Cancelado")]
        AbatimentoCancelado = 13,
        [Description("Alteração de Vencimento do título")]
        AlteracaoVencimento = 14,
        [Description("Liquidação em Cartório")]
        LiquidacaoEmCartorio = 15,
        [Description("Confirmação de alteração de juros de mora")]
        ConfirmacaoAlteracaoJurosDeMora = 16,
        [Description("Confirmação de recebimento de instruções para protesto")]
        ConfirmacaoRecebimentoInstrucoesProtesto = 19,
        [Description("Débito em Conta")]
        DebitoEmConta = 20,
        [Description("Alteração do Nome do Sacado")]
        AlteracaoNomeSacado = 21,
        [Description("Alteração do Endereço do Sacado")]
        AlteracaoEnderecoSacado = 22,
        [Description("Indicação de encaminhamento a cartório")]
        IndicacaoEncaminhamentoCartorio = 23,
        [Description("Sustar Protesto")]
        SustarProtesto = 24,
        [Description("Dispensar Juros de mora")]
        DispensarJurosDeMora = 25,
        /// <summary>
        /// The Description notes two field widths, 10 and 15 positions, for the cedente's own
        /// number.
        /// </summary>
        [Description("Alteração do número do título dado pelo Cedente (Seu número) – 10 e 15 posições")]
        AlteracaoSeuNumero = 26,
        [Description("Manutenção de titulo vencido")]
        ManutencaoTituloVencido = 28,
        /// <summary>
        /// Codes 31 to 39 form a contiguous block of discount, multa, indexer and receipt-deadline
        /// changes.
        /// </summary>
        [Description("Conceder desconto")]
        ConcederDesconto = 31,
        [Description("Não conceder desconto")]
        NaoConcederDesconto = 32,
        [Description("Retificar desconto")]
        RetificarDesconto = 33,
        [Description("Alterar data para desconto")]
        AlterarDataDesconto = 34,
        [Description("Cobrar Multa")]
        CobrarMulta = 35,
        [Description("Dispensar Multa")]
        DispensarMulta = 36,
        [Description("Dispensar Indexador")]
        DispensarIndexador = 37,
        [Description("Dispensar prazo limite para recebimento")]
        DispensarPrazoLimiteRecebimento = 38,
        [Description("Alterar prazo limite para recebimento")]
        AlterarPrazoLimiteRecebimento = 39,
        [Description("Alteração do número do controle do participante (25 posições)")]
        AlteracaoNumeroControleParticipante = 41,
        [Description("Alteração do número do documento do sacado (CNPJ/CPF)")]
        AlteracaoNumeroDocumentoSacado = 42,
        [Description("Título pago com cheque devolvido")]
        TituloPagoComChequeDevolvido = 44,
        [Description("Título pago com cheque, aguardando compensação")]
        TituloPagoComChequeAguardandoCompensacao = 46,
        /// <summary>
        /// Codes jump from 46 to 72 and 73, then to 96 through 98, which are expense and charge
        /// entries for protest and early costs.
        /// </summary>
        [Description("Alteração de tipo de cobrança (específico para títulos das carteiras 11 e 17)")]
        AlteracaoTipoCobranca = 72,
        [Description("Confirmação de Instrução de Parâmetro de Pagamento Parcial")]
        ConfirmacaoInstrucaoParametroPagamentoParcial = 73,
        [Description("Despesas de Protesto")]
        DespesasProtesto = 96,
        [Description("Despesas de Sustação de Protesto")]
        DespesasSustacaoProtesto = 97,
        /// <summary>
        /// DebitoCustasAntecipadas at 98 is the highest value; nothing here uses 99.
        /// </summary>
        [Description("Débito de Custas Antecipadas")]
        DebitoCustasAntecipadas = 98
    }
}
