/*
 * Cancellation behaviour for an older NF-e version. The Obsolete attribute has its error flag set,
 * so any code that refers to the class fails to compile, and Cancelar throws on every call.
 */
using System;
using GarriLor.NFe.XML;
using GarriLor.WebService;

namespace GarriLor.NFe.Behaviors.Cancelar
{
    [Obsolete(@"A versão 1.10 não deve ser mais utilizada", true)]
    public class ClsCancelar1 : ClsCancelarBehavior
    {
        public override bool Cancelar(ClsNFeFull pNFe, out string pXmlCancelamento)
        {
            throw new Exception(@"Versão da NF-e inválida.");
        }
    }
}
