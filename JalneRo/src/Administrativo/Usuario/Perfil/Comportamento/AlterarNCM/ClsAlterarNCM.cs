
/*
 * Base for the rule on editing a product's NCM; the user argument is optional and defaults to
 * null.
 */
namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.AlterarNCM
{
    public abstract class ClsAlterarNCM : ClsComportamentoPerfil
    {
        public abstract bool PermiteAlterarNCM(ClsUsuarioFull pUsuarioFull = null);
        public override EnumComportamentoPerfilUsuario ComportamentoPerfil { get { return EnumComportamentoPerfilUsuario.AlterarNCM; } }
    }
}
