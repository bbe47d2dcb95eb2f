/*
 * An ExcRejeicaoSefaz subtype; forwards message and XML, with a null third argument.
 */
using GarriLor.NFe;

namespace GarriLor.NotaFiscal
{
    class ExcHashQRCodeInvalido : ExcRejeicaoSefaz
    {
        public ExcHashQRCodeInvalido(string pMensagem, string xml) : base(pMensagem, xml, null) { }
    }
}
