/*
 * Abstract payment-option check, keyed by DefinirOpcaoPagamento rather than a value named after
 * the class. Its variants pass, deny, or compare the final term against a limit.
 */
namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.ValidarOpcaoPagamento
{
    using JalneRo.Comercial.Negociacao;

    public abstract class ClsValidarOpcaoPagamento : ClsComportamentoPerfil
    {
        public abstract void ValidarOpcaoPagamento(ClsNegociacaoOpcaoPagamento pOpcaoPagamento);

        #region Propriedades

        public override EnumComportamentoPerfilUsuario ComportamentoPerfil => EnumComportamentoPerfilUsuario.DefinirOpcaoPagamento;

        #endregion
    }
}
