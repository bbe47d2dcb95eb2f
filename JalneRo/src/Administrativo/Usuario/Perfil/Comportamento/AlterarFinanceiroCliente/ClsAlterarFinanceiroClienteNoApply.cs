/*
 * Denying variant of the financial-change check. A default profile passes after AcessarModulo is
 * called on it. Any other profile leaves the answer to an authorizing user's own profile.
 */
namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.AlterarFinanceiroCliente
{
    using ClsConfig = JalneRo.Padroes.ClsConfig;

    class ClsAlterarFinanceiroClienteNoApply : ClsAlterarFinanceiroCliente
    {
        public override bool PermiteAlterarFinanceiroCliente(EnumModulo pModulo)
        {
            if (ClsConfig.Usuario.IsPerfilPadrao)
            {
                ClsConfig.Usuario.GetPerfil().AcessarModulo(pModulo);
                return true;
            }
            else
            {
                var lDeny = new ClsDeny("Usuário sem permissão para alterar as info. financeiras.", this);
                // This starts as false, and the callback overwrites it with the answer from the
                // authorizer's profile. If the callback has not run by the time
                // AutorizarComportamento returns, false is returned.
                bool lPermiteAlterarFinanceiroCliente = false;
                lDeny.AutorizarComportamento(new EventDenyUsuarioAutorizadorInformado(
                    u =>
                    {
                        lPermiteAlterarFinanceiroCliente = u.GetPerfil().PermiteAlterarFinanceiroCliente(pModulo); 
                    }));

                return lPermiteAlterarFinanceiroCliente;
            }
        }
    }
}
