/*
 * Rejection exception for an invalid CEST, passing the message and optional XML to its base, with
 * null as the third argument.
 */
using GarriLor.NFe;

namespace GarriLor.NotaFiscal
{
    public class ExcCestInvalido : ExcRejeicaoSefaz
    {
        // Constructors.
        public ExcCestInvalido(string pMensagem, string xml = null)
            : base(pMensagem, xml, null)
        { }
    }
}
