/*
 * Six document designations, numbered 0 to 5 in declaration order.
 */
namespace ImpressoraFiscalFramework.ECF.Movimentacao
{
    public enum EnumDenominacaoDocNaoFiscalECF
    {
        CM,
        RV,
        CC,
        CN,
        NC,
        RG

    }

}
