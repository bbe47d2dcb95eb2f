/*
 * Enumerations for NFSe issuer settings: tax regime, special tax regime, contract type and schema
 * version. Each member carries a Portuguese Description label for display. The regime and schema
 * enums use explicit integer values, with 0 as the unset option.
 */
using System.ComponentModel;

namespace GarvoTro.Config.Entities {
    public enum EnumNFSeRegimeTributario {
        [Description("Nenhum")]
        Nenhum = 0,

        [Description("Simples Nacional")]
        SimplesNacional = 1,

        [Description("Simples Nacional - Excesso")]
        SimplesNacionalExcesso = 2,

        [Description("Lucro Presumido")]
        LucroPresumido = 3,

        [Description("Lucro Real")]
        LucroReal = 4,

        [Description("MEI")]
        MEI = 5
    }

    /// <summary>
    /// LucroReal and LucroPresumido also exist in EnumNFSeRegimeTributario with other values (4 and
    /// 3 there, 7 and 8 here). Converting between the two enums by integer cast therefore picks the
    /// wrong member: for example, 4 becomes Cooperativa.
    /// </summary>
    public enum EnumNFSeRegimeTributarioEspecial {
        [Description("Sem Regime Tributário Especial")]
        SemRegimeTributarioEspecial = 0,

        [Description("Micro Empresa Municipal")]
        MicroEmpresaMunicipal = 1,

        [Description("Estimativa")]
        Estimativa = 2,

        [Description("Sociedade de Profissionais")]
        SociedadeProfissionais = 3,

        [Description("Cooperativa")]
        Cooperativa = 4,

        [Description("Microempresário Individual - MEI")]
        MicroempresarioIndividualMEI = 5,

        [Description("Microempresa e Empresa de Pequeno Porte - ME EPP")]
        MicroempresaPequenoPorteMEEPP = 6,

        [Description("Lucro Real")]
        LucroReal = 7,

        [Description("Lucro Presumido")]
        LucroPresumido = 8,

        [Description("Tributação Normal")]
        TributacaoNormal = 9,

        [Description("Simples Nacional - Excesso Sublimite de Receita Bruta")]
        SimplesNacionalExcessoSublimite = 10,

        [Description("Empresa de Responsabilidade Limitada")]
        EmpresaResponsabilidadeLimitada = 11
    }

    /// <summary>
    /// No explicit values are given, so Bilhetagem is 0 and Ilimitado is 1, and reordering the
    /// members changes those numbers.
    /// </summary>
    public enum EnumNFSeTipoContrato {
        [Description("Bilhetagem")]
        Bilhetagem,

        [Description("Ilimitado")]
        Ilimitado
    }

    public enum EnumNFSeVersaoEsquema {
        [Description("Não Informada")]
        NaoInformada = 0,

        [Description("RTC")]
        RTC = 1,

        [Description("RTC 007")]
        RTC007 = 2
    }
}
