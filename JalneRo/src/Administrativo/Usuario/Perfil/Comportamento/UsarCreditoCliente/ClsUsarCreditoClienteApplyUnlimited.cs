/*
 * Unrestricted credit use skips the credit check but still throws when no client is selected, the
 * same precondition as the limited rule.
 */
using System;

namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoCliente
{
    public class ClsUsarCreditoClienteApplyUnlimited : ClsUsarCreditoCliente
    {
        public override void UsarCreditoCliente(IUsarCreditoClienteOwner pOwner, IUsarCreditoClienteOwner pOwnerOld)
        {
            if (pOwner.Cliente == null)
                throw new Exception("Nenhum cliente selecionado");
        }
    }
}
