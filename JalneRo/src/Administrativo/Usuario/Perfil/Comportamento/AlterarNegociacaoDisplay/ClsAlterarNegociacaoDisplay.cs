/*
 * Abstract behavior that guards changes to a displayed negotiation, keyed by
 * AlterarNegociacaoDisplay. The accepting variant saves at once, and the denying one asks for
 * authorization first.
 */
namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.AlterarNegociacaoDisplay
{
    using JalneRo.Comercial.Negociacao.Display;

    public abstract class ClsAlterarNegociacaoDisplay : ClsComportamentoPerfil
    {
        public abstract void AlterarNegociacaoDisplay(ClsNegociacaoDisplay pNegociacaoDisplay);

        #region Propriedades

        public override EnumComportamentoPerfilUsuario ComportamentoPerfil
        {
            get { return EnumComportamentoPerfilUsuario.AlterarNegociacaoDisplay; }
        }
        #endregion
    }
}
