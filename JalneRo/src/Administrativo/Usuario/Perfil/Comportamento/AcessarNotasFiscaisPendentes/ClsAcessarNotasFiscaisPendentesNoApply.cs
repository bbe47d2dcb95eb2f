
/*
 * Restricted access to pending invoices asks another user to authorize and returns that user's
 * profile answer.
 */
namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.AcessarNotasFiscaisPendentes
{
    class ClsAcessarNotasFiscaisPendentesNoApply : ClsAcessarNotasFiscaisPendentes
    {
        public override bool AcessarNotasFiscaisPendentes()
        {
            try
            {
                var l_Deny = new ClsDeny("Usuário precisa ter perfil administrador para acessar o módulo de notas fiscais pendentes", this);
                // Starts false, so the result stays false unless the callback runs and sets it.
                var acessar = false;
                l_Deny.AutorizarComportamento(new EventDenyUsuarioAutorizadorInformado((u => { acessar = u.GetPerfil().AcessarNotasFiscaisPendentes(); })));
                return acessar;
            }
            catch
            {
                // Any exception from the prompt or the callback is treated as a denial.
                return false;
            }
        }
    }
}
