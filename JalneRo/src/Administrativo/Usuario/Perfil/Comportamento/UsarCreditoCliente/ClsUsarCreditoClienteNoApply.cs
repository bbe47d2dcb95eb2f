using System;

namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoCliente
{
    public class ClsUsarCreditoClienteNoApply : ClsUsarCreditoCliente
    {

        public ClsUsarCreditoClienteNoApply()
            :base()
        {
        }

        /// <summary>
        /// With a client selected, the decision goes to the profile of the authorizing user
        /// informed to ClsDeny. With no client, it throws.
        /// </summary>
        public override void UsarCreditoCliente(IUsarCreditoClienteOwner pOwner, IUsarCreditoClienteOwner pOwnerOld)
        {

            if (pOwner.Cliente != null)
            {
                ClsDeny lDenyComp = new ClsDeny("Usuario sem permissão para usar crédito do cliente.", this);
                lDenyComp.AutorizarComportamento(new EventDenyUsuarioAutorizadorInformado(lUsuario =>
                    lUsuario.GetPerfil().UsarCreditoCliente(pOwner, pOwnerOld)));
            }
            else
            {
                throw new Exception("Nenhum cliente selecionado");
            }

        }

    }
}
