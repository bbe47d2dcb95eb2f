/*
 * Same 21 codes as EnumTipoTotPar up to letter case, but ordered differently, so numeric casts
 * between them mismatch.
 */
namespace ImpressoraFiscalFramework.ECF.ReducaoZ
{
    public enum EnumCodTotParReducaoZ
    {
        Tnnnn,
        Snnnn,
        Fn,
        In,
        Nn,
        FSn,
        ISn,
        NSn,
        OPNF,
        DT,
        DS,
        DO,
        AT,
        AS,
        AO,
        CAN_T,
        CAN_S,
        CAN_O,
        IOF,
        xxTnnnn,
        xxSnnnn
    }

}
