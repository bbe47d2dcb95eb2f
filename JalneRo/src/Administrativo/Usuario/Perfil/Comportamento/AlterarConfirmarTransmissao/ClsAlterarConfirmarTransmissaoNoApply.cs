
/*
 * Restricted change asks for authorization. The authorizer's profile performs the change, and its
 * answer is returned.
 */
namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.AlterarConfirmarTransmissao
{
    public class ClsAlterarConfirmarTransmissaoNoApply : ClsAlterarConfirmarTransmissao
    {
        public override bool AlterarConfirmarTransmissao(bool pConfirmarTransmissao)
        {
            try
            {
                var l_deny = new ClsDeny("Usuário precisa de permissão para alterar a opção de confirmar transmissão.", this);
                // This method never writes the setting itself; the result is false unless the
                // callback runs.
                var alterar = false;
                l_deny.AutorizarComportamento(new EventDenyUsuarioAutorizadorInformado((u => { alterar = u.GetPerfil().AlterarConfirmarTransmissao(pConfirmarTransmissao); })));
                return alterar;
            }
            catch
            {
                // Exceptions become false.
                return false;
            }
        }
    }
}
