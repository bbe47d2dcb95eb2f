
/*
 * Base for the rule that guards cash and negotiation menu options: AcessarOpcoesCaixaNegociacao
 * returns whether the option may run.
 */
namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.AcessarOpcoesCaixaNegociacao
{
    public abstract class ClsAcessarOpcoesCaixaNegociacao : ClsComportamentoPerfil
    {
        public abstract bool AcessarOpcoesCaixaNegociacao();        
        public override EnumComportamentoPerfilUsuario ComportamentoPerfil { get { return EnumComportamentoPerfilUsuario.AcessarOpcoesCaixaNegociacao; } }
    }
}
