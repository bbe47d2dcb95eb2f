/*
 * Restricted credit use. A selected client is required, and a prompt appears only when the owner
 * reports no available credit once the previous owner is taken into account.
 */
using System;

namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoCliente
{
    public class ClsUsarCreditoClienteApplyLimited : ClsUsarCreditoCliente
    {
        public override void UsarCreditoCliente(IUsarCreditoClienteOwner pOwner, IUsarCreditoClienteOwner pOwnerOld)
        {
            if (pOwner.Cliente != null)
            {
                if(!pOwner.TemCreditoDisponivel(pOwnerOld))
                {
                    // The prompt text joins the client's display, the credit limit and the sale's
                    // outstanding balance, with both amounts in currency format.
                    var l_DescricaoProtection = $"Cliente: {pOwner.Cliente.Display} / Limite de crédito: {pOwner.Cliente.LimiteCredito.ToString("C")} / Saldo devedor: {pOwner.GetSaldoDevedorClienteNaVenda(pOwnerOld).ToString("C")}";
                    new ClsDeny("Limite de crédito superior ao permitido.", this, l_DescricaoProtection).AutorizarComportamento(new EventDenyUsuarioAutorizadorInformado(((pUsuarioIn) => pUsuarioIn.GetPerfil().UsarCreditoCliente(pOwner, pOwnerOld))));
                }
            }
            else
            {
                // Having no client throws before any credit check is made.
                throw new Exception("Nenhum cliente selecionado");
            }
        }
    }
}
