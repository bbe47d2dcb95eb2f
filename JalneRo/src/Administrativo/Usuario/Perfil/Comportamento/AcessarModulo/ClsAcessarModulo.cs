/*
 * Decides whether a user may open a module, with three interchangeable variants that all report
 * AcessarModulo as their behaviour kind. When access is refused, a ClsDeny is raised; its callback
 * reloads the group of a default-profile user it receives and re-runs that user's own profile
 * check for the same module.
 */
using static FenvoVex.ClsStatica;

namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.AcessarModulo
{
    public class ClsAcessarModuloApplyLimitedByUsuarioLogado : ClsAcessarModulo
    {
        public override void AcessarModulo(EnumModulo pModulo, ClsUsuarioFull pUsuario)
        {
            // A different user counts as privileged only if it is the logged-in user. Anyone else
            // needs a supervisor.
            if (pUsuario.GetId() != Padroes.ClsConfig.Usuario.GetId())
            {
                // The callback judges the user it receives by that user's own profile, not by this
                // class.
                new ClsDeny("Usuário precisa de privilégio para acessar este módulo.", this, ClsEnums.ObterDescricao(pModulo), "Módulo")
                .AutorizarComportamento(u => { if (u.Perfil == EnumPerfilUsuario.Padrao) u.Grupo = ClsGrupoUsuario.Get(u.GetId()); u.GetPerfil().AcessarModulo(pModulo); });
            }
        }
    }

    public abstract class ClsAcessarModulo : ClsComportamentoPerfil
    {
        public abstract void AcessarModulo(EnumModulo pModulo, ClsUsuarioFull pUsuario);
        public override EnumComportamentoPerfilUsuario ComportamentoPerfil => EnumComportamentoPerfilUsuario.AcessarModulo;
    }

    public class ClsAcessarModuloApplyUnlimited : ClsAcessarModulo
    {
        /// <summary>
        /// The body is empty, so no ClsDeny is raised and access is always allowed.
        /// </summary>
        public override void AcessarModulo(EnumModulo pModulo, ClsUsuarioFull pUsuario)
        {

        }
    }

    public class ClsAcessarModuloApplyLimitedByModulo : ClsAcessarModulo
    {
        public override void AcessarModulo(EnumModulo pModulo, ClsUsuarioFull pUsuario)
        {
            var usuario = pUsuario;
            // Only default-profile users are limited, and the "nenhum" module is always open.
            if (usuario.Perfil == EnumPerfilUsuario.Padrao && pModulo != EnumModulo.indefinido)
            {
                // A null group is refused like a group without the module, so a default-profile
                // user with no group is denied every defined module.
                if (usuario.Grupo == null || !usuario.Grupo.GetModulos().Exists(m => m.GetModulo() == pModulo))
                {
                    new ClsDeny("Usuário precisa de privilégio para acessar este módulo.", this, ClsEnums.ObterDescricao(pModulo), "Módulo")
                        .AutorizarComportamento(u => { if (u.Perfil == EnumPerfilUsuario.Padrao) u.Grupo = ClsGrupoUsuario.Get(u.GetId()); u.GetPerfil().AcessarModulo(pModulo); });

                }
            }
        }
    }
}
