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
        /// With a client selected, the decision goes to the profile of the user returned by
        /// ClsDeny.AlterarUsuario. With no client, it throws.
        /// </summary>
        public override void UsarCreditoCliente(Padroes.Componentes.ButtonsEntrada.IUsarCreditoClienteOwner pOwner)
        {

            if (pOwner.Cliente != null)
            {
                ClsDeny lDenyComp = new ClsDeny("Usuario sem permissão para usar crédito do cliente.", this);
                ClsUsuarioFull lUsuario = lDenyComp.AlterarUsuario();

                lUsuario.GetPerfil().UsarCreditoCliente(pOwner);
            }
            else
            {
                throw new Exception("Nenhum cliente selecionado");
            }

        }

    }
}
