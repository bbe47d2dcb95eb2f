/*
 * An ExcMFe subtype with a fixed message, thrown when a sale reply returns 06010 with secondary
 * code 1409.
 */
namespace JalneRo.Padroes.Componentes.MFE.Retorno
{
    public class ExcValorMaximoMFe : ExcMFe
    {

        public ExcValorMaximoMFe() : base("Valor total do CF-e-MFe supera o máximo permitido.")
        {

        }
    }
}
