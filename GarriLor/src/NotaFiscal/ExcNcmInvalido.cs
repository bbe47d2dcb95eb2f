/*
 * An ExcRejeicaoSefaz subtype; forwards message and XML, with a null third argument.
 */
using GarriLor.NFe;

namespace GarriLor.NotaFiscal
{
    class ExcNcmInvalido:ExcRejeicaoSefaz
    {
        public ExcNcmInvalido(string pMensagem, string xml):base(pMensagem, xml, null){ }
    }
}
