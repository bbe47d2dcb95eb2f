using System.ComponentModel;

namespace GarriLor.Tributacao
{
    /// <summary>
    /// What the buyer does with the goods, which decides whether the IPI enters the ICMS base.
    /// </summary>
    public enum EnumAplicacaoMaterial
    {
        [Description("Revenda")]
        REVENDA,
        [Description("Consumo")]
        CONSUMO,
        [Description("Imobilizado")]
        IMOBILIZADO,
        [Description("Isento ou não tributado pelo IPI")]
        ISENTO,
        [Description("Componente (industrialização)")]
        Componente,
    }
}
