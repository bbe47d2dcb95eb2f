/*
 * Accepting variant: the change is allowed, so the displayed negotiation is saved at once through
 * its Update method.
 */
namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.AlterarNegociacaoDisplay
{
    using JalneRo.Comercial.Negociacao.Display;

    public class ClsAlterarNegociacaoDisplayApply : ClsAlterarNegociacaoDisplay
    {
        public override void AlterarNegociacaoDisplay(ClsNegociacaoDisplay pNegociacaoDisplay)
        {
            pNegociacaoDisplay.Update();
        }
    }
}
