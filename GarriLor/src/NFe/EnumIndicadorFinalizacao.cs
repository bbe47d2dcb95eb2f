using System.ComponentModel;

namespace GarriLor.NFe
{
    /// <summary>
    /// Whether the buyer is the final consumer; the value is the indFinal code.
    /// </summary>
    public enum EnumIndicadorFinalizacao
    {
        [Description("Normal")]
        Normal = 0,
        [Description("Consumidor final")]
        ConsumidorFinal = 1,
    }
}
