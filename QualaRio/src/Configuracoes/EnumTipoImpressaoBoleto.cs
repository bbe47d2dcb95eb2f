/*
 * Two print layouts; envelope is 0 and therefore the default.
 */
using System.ComponentModel;

namespace QualaRio.Configuracoes
{
    public enum EnumTipoImpressaoBoleto
    {
        [Description("Envelope")]
        envelope = 0,
        [Description("Carnê")]
        carne = 1
    }
}
