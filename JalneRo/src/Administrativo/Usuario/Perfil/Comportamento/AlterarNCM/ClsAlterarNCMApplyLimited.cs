/*
 * Restricted NCM editing. A user is required; a user with AlteraNCM goes through the unrestricted
 * rule, and any other user needs authorization.
 */
using System;
using JalneRo.Administrativo.Usuario.Perfil;
using JalneRo.Padroes;

namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.AlterarNCM
{
    class ClsAlterarNCMApplyLimited : ClsAlterarNCM
    {
        public override bool PermiteAlterarNCM(ClsUsuarioFull pUsuarioFull = null)
        {
            // A null user throws instead of being treated as denied.
            if (pUsuarioFull == null)
                throw new Exception("Usúario não foi informado.");

            if (!pUsuarioFull.AlteraNCM)
            {
                bool permiteAlteracao = false;
                // The callback calls PermiteAlterarNCM on the authorizer's profile without passing
                // a user. The result stays false unless the callback sets it.
                new ClsDeny("Usuário não tem permissão para alterar NCM do produto.", this).AutorizarComportamento(new EventDenyUsuarioAutorizadorInformado((u => { permiteAlteracao = u.GetPerfil().PermiteAlterarNCM(); })));
                return permiteAlteracao;
            }
            else
            {
                ClsAlterarNCM l_AlterarNCMApplyUnlimited = new ClsAlterarNCMApplyUnlimited();
                return l_AlterarNCMApplyUnlimited.PermiteAlterarNCM();
            }
        }
    }
}
