/*
 * Base for the rule on cancelling a negotiation: CancelarNegociacao receives the acting user and
 * returns nothing.
 */
using JalneRo.Administrativo.Usuario.Perfil;

namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.CancelarNegociacao
{
    public abstract class ClsCancelarNegociacao : ClsComportamentoPerfil
    {
        public abstract void CancelarNegociacao(ClsUsuarioFull pUsuario);
        public override EnumComportamentoPerfilUsuario ComportamentoPerfil { get { return EnumComportamentoPerfilUsuario.CancelarNegociacao; } }
    }
}
