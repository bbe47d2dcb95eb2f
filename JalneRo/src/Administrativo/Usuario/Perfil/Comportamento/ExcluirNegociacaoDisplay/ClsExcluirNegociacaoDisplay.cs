/*
 * Abstract behavior for deleting a displayed negotiation, keyed by ExcluirNegociacaoDisplay. The
 * acting user is passed in, and the NoApply variant checks that user's own PermitirExcluirVenda
 * flag.
 */
namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.ExcluirNegociacaoDisplay
{
    using JalneRo.Comercial.Negociacao.Display;

    public abstract class ClsExcluirNegociacaoDisplay : ClsComportamentoPerfil
    {
        public abstract void ExcluirNegociacao(ClsNegociacaoDisplay pNegociacaoDisplay, ClsUsuarioFull pUsuario);

        #region Propriedades

        public override EnumComportamentoPerfilUsuario ComportamentoPerfil
        {
            get { return EnumComportamentoPerfilUsuario.ExcluirNegociacaoDisplay; }
        }
        #endregion
    }
}
