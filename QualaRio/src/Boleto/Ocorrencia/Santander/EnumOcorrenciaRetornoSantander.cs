/*
 * Maps Santander return occurrence codes to named members, each with an abbreviated label in its
 * DescriptionAttribute. Values run from 1 to 26, with gaps at 4, 5, 18 to 20 and 23. Since 0 has
 * no member either, default(EnumOcorrenciaRetornoSantander) and every gap value are undefined.
 */
using System.ComponentModel;

namespace QualaRio.Boleto.Ocorrencia.Santander
{
    public enum EnumOcorrenciaRetornoSantander
    {
        /// <summary>
        /// Value 1 exists here but not in the Itaú enum, and values such as 15 carry different
        /// meanings in the two enums. A code must therefore be cast to the enum of the bank that
        /// sent it.
        /// </summary>
        [Description("Título não existe")]
        TituloNaoExiste = 1,
        [Description("Entrada tít. confirmada")]
        EntradaTituloConfirmada = 2,
        [Description("Entrada tít. rejeitada")]
        EntradaTituloRejeitada = 3,
        [Description("Liquidação")]
        Liquidacao = 6,
        [Description("Liquidação por conta")]
        LiquidacaoPorConta = 7,
        [Description("Liquidação por saldo")]
        LiquidacaoPorSaldo = 8,
        [Description("Baixa automática")]
        BaixaAutomatica = 9,
        [Description("Tít. baix. conf. instrução ou por título protestado")]
        TituloBaixadoConformeInstrucaoOuPorTituloProtestado = 10,
        [Description("Em ser")]
        EmSer = 11,
        [Description("Abatimento concedido")]
        AbatimentoConcedido = 12,
        [Description("Abatimento cancelado")]
        AbatimentoCancelado = 13,
        [Description("Prorrogação de vencimento")]
        ProrrogacaoDeVencimento = 14,
        [Description("Enviado para cartório")]
        EnviadoParaCartorio = 15,
        [Description("Tít. já baixado/liquidado")]
        TituloJaBaixadoOuLiquidado = 16,
        [Description("Liquidado em cartório")]
        LiquidadoEmCartorio = 17,
        [Description("Entrada em cartório")]
        EntradaEmCartorio = 21,
        [Description("Retirado de cartório")]
        RetiradoDeCartorio = 22,
        [Description("Custas de cartório")]
        CustasDeCartorio = 24,
        [Description("Protestar título")]
        ProtestarTitulo = 25,
        [Description("Sustar protesto")]
        SustarProtesto = 26
    }
}
