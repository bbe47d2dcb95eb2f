/*
 * An ExcRejeicaoSefaz subtype; forwards message and XML, with a null third argument.
 */
using GarriLor.NFe;

namespace GarriLor.NotaFiscal
{
    class ExcNumDefensivoAgricolaNaoInformado : ExcRejeicaoSefaz
    {
        public ExcNumDefensivoAgricolaNaoInformado(string pMensagem, string xml) : base(pMensagem, xml, null) { }
    }
}
