/*
 * Inventory reason with values 1 to 5; each member name ends in the same two-digit code that its
 * Description begins with.
 */
using System.ComponentModel;

namespace JalneRo.Relatorios.Fiscal.Sped
{
    public enum EnumSpedMotivoInventario
    {
        /// <summary>
        /// Some member names contain accented letters, which are valid in C# identifiers, so they
        /// must be typed exactly.
        /// </summary>
        [Description("01 - No final do período")]
        NoFinalDoPeríodo_01 = 1,
        [Description("02 - Na mudança de forma de tributação da mercadoria (ICMS)")]
        NaMudancaDeFormaDeTributaçãoDaMercadoria_02 = 2,
        [Description("03 - Na solicitação da baixa cadastral, paralisação temporária e outras situações")]
        NaSolicitacaoDaBaixaCadastralParalisaçãoTemporáriaEOutrasSituacoes_03 = 3,
        [Description("04 - Na alteração de regime de pagamento – condição do contribuinte")]
        NaAlteraçãoDeRegimeDePagamento_04 = 4,
        [Description("05 - Por determinação dos fiscos")]
        PorDeterminacaoDosFiscos_05 = 5
    }
}
