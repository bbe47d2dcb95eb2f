
/*
 * Base for the rule on changing the confirm-transmission option: AlterarConfirmarTransmissao takes
 * the new value and returns whether it was applied.
 */
namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.AlterarConfirmarTransmissao
{
    public abstract class ClsAlterarConfirmarTransmissao : ClsComportamentoPerfil
    {
        public abstract bool AlterarConfirmarTransmissao(bool pConfirmarTransmissao);
        public override EnumComportamentoPerfilUsuario ComportamentoPerfil { get { return EnumComportamentoPerfilUsuario.AlterarConfirmarTransmissao; } }
    }
}
