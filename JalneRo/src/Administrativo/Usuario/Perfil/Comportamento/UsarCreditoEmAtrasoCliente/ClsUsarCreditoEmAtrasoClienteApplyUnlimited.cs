/*
 * Unrestricted rule: overdue credit is ignored, but the rule still throws when the owner has no
 * client selected.
 */
using System;

namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoEmAtrasoCliente
{
    public class ClsUsarCreditoEmAtrasoClienteApplyUnlimited : ClsUsarCreditoEmAtrasoCliente
    {
        public override void UsarCreditoEmAtraso(IUsarCreditoEmAtrasoClienteOwner pOwner)
        {
            if (pOwner.Cliente == null)
                throw new Exception("Nenhum cliente selecionado");
        }
    }
}
