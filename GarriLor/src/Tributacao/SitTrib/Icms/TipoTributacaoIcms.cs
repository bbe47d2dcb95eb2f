using System.ComponentModel;

namespace GarriLor.Tributacao.SitTrib.Icms
{
    /// <summary>
    /// The kind of ICMS taxation an ICMS tax situation stands for.
    /// </summary>
    public enum TipoTributacaoIcms
    {
        [Description("Tributado")]
        Tributado,
        [Description("Substituição tributária")]
        SubstituicaoTributaria,
        [Description("Isenção")]
        Isencao,
        [Description("Não incidência")]
        NaoIncidencia,
    }
}
