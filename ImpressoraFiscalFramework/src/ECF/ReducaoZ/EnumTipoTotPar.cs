/*
 * Lists 21 kinds, each tagged with an EnumTipoTotParAttribute. The ten from Tnnnn through NSn pass
 * true plus an EnumTributacao; the eleven from OPNF to IOF pass only false. Reading the attribute
 * by reflection thus gives a tributação only for the first group: Tnnnn, Snnnn and their Xx forms
 * give Tributado, Fn and FSn give SubstituicaoTributaria, In and ISn give Isencao, Nn and NSn give
 * NaoIncidencia.
 */
namespace ImpressoraFiscalFramework.ECF.ReducaoZ
{
    public enum EnumTipoTotPar
    {
        [EnumTipoTotParAttribute(true, EnumTributacao.Tributado)]
        Tnnnn,
        [EnumTipoTotParAttribute(true, EnumTributacao.Tributado)]
        XxTnnnn,
        [EnumTipoTotParAttribute(true, EnumTributacao.Tributado)]
        Snnnn,
        [EnumTipoTotParAttribute(true, EnumTributacao.Tributado)]
        XxSnnnn,
        [EnumTipoTotParAttribute(true, EnumTributacao.SubstituicaoTributaria)]
        Fn,
        [EnumTipoTotParAttribute(true, EnumTributacao.Isencao)]
        In,
        [EnumTipoTotParAttribute(true, EnumTributacao.NaoIncidencia)]
        Nn,
        [EnumTipoTotParAttribute(true, EnumTributacao.SubstituicaoTributaria)]
        FSn,
        [EnumTipoTotParAttribute(true, EnumTributacao.Isencao)]
        ISn,
        [EnumTipoTotParAttribute(true, EnumTributacao.NaoIncidencia)]
        NSn,
        [EnumTipoTotParAttribute(false)]
        OPNF,
        [EnumTipoTotParAttribute(false)]
        DT,
        [EnumTipoTotParAttribute(false)]
        DS,
        [EnumTipoTotParAttribute(false)]
        DO,
        [EnumTipoTotParAttribute(false)]
        AT,
        [EnumTipoTotParAttribute(false)]
        AS,
        [EnumTipoTotParAttribute(false)]
        AO,
        [EnumTipoTotParAttribute(false)]
        Can_T,
        [EnumTipoTotParAttribute(false)]
        Can_S,
        [EnumTipoTotParAttribute(false)]
        Can_O,
        [EnumTipoTotParAttribute(false)]
        IOF
    }

}
