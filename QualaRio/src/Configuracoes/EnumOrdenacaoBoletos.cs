/*
 * Two ordering choices for boletos; crescente is 0 and therefore the default.
 */
using System.ComponentModel;

namespace QualaRio.Configuracoes
{
    public enum EnumOrdenacaoBoletos
    {
        [Description("Crescente")]
        crescente = 0,
        [Description("Facilitar Corte")]
        corteFacil = 1
    }
}
