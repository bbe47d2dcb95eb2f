/*
 * Unrestricted NCM editing: returns true, with or without a user argument.
 */
using JalneRo.Administrativo.Usuario.Perfil;

namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.AlterarNCM
{
    class ClsAlterarNCMApplyUnlimited : ClsAlterarNCM
    {
        public override bool PermiteAlterarNCM(ClsUsuarioFull pUsuarioFull = null)
        {
            return true;
        }
    }
}
