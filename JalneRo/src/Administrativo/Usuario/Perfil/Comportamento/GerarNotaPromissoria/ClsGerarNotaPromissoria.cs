/*
 * Abstract behavior for generating a promissory note for a negotiation, keyed by
 * GerarNotaPromissoria. Its variants either do nothing or require an authorizer.
 */
namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.GerarNotaPromissoria
{
    using JalneRo.Comercial.Negociacao;

    public abstract class ClsGerarNotaPromissoria : ClsComportamentoPerfil
    {
        public abstract void GerarNotaPromissoria(ClsNegociacaoFull pNegociacao);

        #region Propriedades

        public override EnumComportamentoPerfilUsuario ComportamentoPerfil
        {
            get { return EnumComportamentoPerfilUsuario.GerarNotaPromissoria; }
        }

        #endregion
    }
}
