/*
 * Accepting variant: the displayed negotiation is deleted at once, and the user argument is not
 * consulted.
 */
namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.ExcluirNegociacaoDisplay
{
    using JalneRo.Comercial.Negociacao.Display;

    public class ClsExcluirNegociacaoDisplayApply : ClsExcluirNegociacaoDisplay
    {
        public override void ExcluirNegociacao(ClsNegociacaoDisplay pNegociacaoDisplay, ClsUsuarioFull pUsuario)
        {
            pNegociacaoDisplay.Deletar();
        }
    }
}
