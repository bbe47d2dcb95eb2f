/*
 * Access behaviour that checks only standard-profile users, and only for modules other than
 * indefinido. Such a user passes only if their group lists the module. Otherwise ClsDeny supplies
 * a replacement user through AlterarUsuario, and the check is handed to that user's profile.
 */
using JalneRo.Padroes;

namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.AcessarModulo
{
    public class ClsAcessarModuloApplyLimited : ClsAcessarModulo
    {
        public override void AcessarModulo(Usuario.ClsModulo.Modulo pModulo)
        {
            if (ClsConfig.Usuario.Perfil == PerfilUsuario.Padrao && pModulo != ClsModulo.Modulo.indefinido)
            {
                // Verificar se usuario pertence a um grupo e se o grupo possui o módulo
                if (ClsConfig.Usuario.Grupo == null || !ClsConfig.Usuario.Grupo.GetModulos().Exists(m => m.GetModulo() == pModulo))
                {
                    ClsDeny argDeny = new ClsDeny("Usuário precisa de privilégio para acessar este módulo.", this);
                    ClsUsuarioFull argUsuarioFull = argDeny.AlterarUsuario();

                    if (argUsuarioFull.Perfil == PerfilUsuario.Padrao)
                    {
                        // Loads the replacement user's group, so the next check sees that user's
                        // modules.
                        argUsuarioFull.Grupo = ClsGrupoUsuario.Get(argUsuarioFull.GetId());
                    }

                    argUsuarioFull.GetPerfil().AcessarModulo(pModulo);
                }
            }
        }
    }
}
