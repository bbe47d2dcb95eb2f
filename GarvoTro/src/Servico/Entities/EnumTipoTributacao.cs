/*
 * Taxation types 0 to 8 with Portuguese labels, where 0 means undefined and is also the default of
 * an unset field.
 */
using System.ComponentModel;

namespace GarvoTro.Servico.Entities {
    public enum EnumTipoTributacao {
        [Description("Não Definido")]
        NaoDefinido = 0,

        [Description("Isento de ISS")]
        IsentoIss = 1,

        [Description("Imune")]
        Imune = 2,

        [Description("Não Incidência no Município")]
        NaoIncidenciaMunicipio = 3,

        [Description("Não Tributável")]
        NaoTributavel = 4,

        [Description("Retido")]
        Retido = 5,

        [Description("Tributável Dentro do Município")]
        TributavelDentroMunicipio = 6,

        [Description("Tributável Fora do Município")]
        TributavelForaMunicipio = 7,

        /// <summary>
        /// Value 8, labelled as taxable outside the municipality with ISS retained, follows the
        /// plain inside and outside cases 6 and 7.
        /// </summary>
        [Description("Tributável Fora do Município com ISS Retido")]
        TributavelDentroMunicipioTomador = 8
    }
}
