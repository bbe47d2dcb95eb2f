using System.ComponentModel;

namespace GarriLor.NFe
{
    /// <summary>
    /// Environment of the tax authority services; the value is the tpAmb code of the XML.
    /// The mixed-case names are read by JalneRo's configuration; they are the same two values.
    /// </summary>
    public enum EnumAmbiente
    {
        [Description("Produção")]
        PRODUCAO = 1,
        [Description("Homologação")]
        HOMOLOGACAO = 2,
        Producao = PRODUCAO,
        Homologacao = HOMOLOGACAO,
    }
}
