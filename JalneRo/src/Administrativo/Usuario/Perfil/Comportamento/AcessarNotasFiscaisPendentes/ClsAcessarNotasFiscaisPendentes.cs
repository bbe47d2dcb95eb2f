
/*
 * Base for the pending-invoice access rule: AcessarNotasFiscaisPendentes returns whether the
 * module may open, and the property tags the rule.
 */
namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.AcessarNotasFiscaisPendentes
{
    public abstract class ClsAcessarNotasFiscaisPendentes : ClsComportamentoPerfil
    {
        public abstract bool AcessarNotasFiscaisPendentes();
        public override EnumComportamentoPerfilUsuario ComportamentoPerfil { get { return EnumComportamentoPerfilUsuario.AcessarNotasFiscaisPendentes; } }
    }
}
