/*
 * Declares the abstract cancellation step that reports success and returns cancellation XML.
 */
namespace GarriLor.NFe.Behaviors.Cancelar
{
    public abstract class ClsCancelarBehavior
    {
        public abstract bool Cancelar(ClsNFeFull pNFe, out string pXmlCancelamento);
    }
}
