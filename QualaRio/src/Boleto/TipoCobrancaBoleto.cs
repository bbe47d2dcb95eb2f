/*
 * Boleto collection type, registered as 1 or unregistered as 3; 0 and 2 match no member.
 */
using System.ComponentModel;

namespace QualaRio.Boleto
{
    public enum TipoCobrancaBoleto
    {

        [Description("Com Registro")]
        Com_Registro = 1,
        [Description("Sem Registro")]
        Sem_Registro = 3
    }
}
