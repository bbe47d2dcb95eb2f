/*
 * Denying credit-sale check: every sale on credit needs a ClsDeny authorization, repeated under
 * the authorizer's profile for the same client.
 */
namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.VenderAPrazo
{
    using JalneRo.Cadastros.Cliente;

    public class ClsVenderAPrazoNoAplly : ClsVenderAPrazo
    {
        public override void VenderAPrazo(ClsClienteFull pCliente)
        {
            var lDeny = new ClsDeny("Usuário sem permissão para vender a prazo.", this);
            lDeny.AutorizarComportamento(new EventDenyUsuarioAutorizadorInformado(u => u.GetPerfil().VenderAPrazo(pCliente)));
        }
    }
}
