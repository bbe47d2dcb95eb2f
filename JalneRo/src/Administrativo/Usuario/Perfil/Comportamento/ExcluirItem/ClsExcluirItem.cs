/*
 * Abstract behavior for deleting a sold item from a negotiation, keyed by ExcluirItem. It receives
 * the item, the negotiation, the cash register type and the acting user.
 */
namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.ExcluirItem
{
    using JalneRo.Comercial.Caixa;
    using JalneRo.Comercial.Negociacao;

    public abstract class ClsExcluirItem : ClsComportamentoPerfil
    {
        public abstract void ExcluirItem(ClsNegociacaoItemVendido pItemVendido, ClsNegociacaoFull clsNegociacaoFull, TipoCaixa pTipoCaixa, ClsUsuarioFull pUsuario);

        #region Propriedades
        public override EnumComportamentoPerfilUsuario ComportamentoPerfil
        {
            get { return EnumComportamentoPerfilUsuario.ExcluirItem; }
        }
        #endregion
    }
}
