/*
 * Restricted use with overdue credit. A client is required, and only an overdue client triggers an
 * authorization prompt.
 */
using System;

namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoEmAtrasoCliente
{
    public class ClsUsarCreditoEmAtrasoClienteApplyLimited : ClsUsarCreditoEmAtrasoCliente
    {
        public override void UsarCreditoEmAtraso(IUsarCreditoEmAtrasoClienteOwner pOwner)
        {
            if (pOwner.Cliente != null)
            {
                if (pOwner.TemCreditoEmAtraso())
                {
                    // The overdue amount shown comes from GetCreditoUtilizado(true) on the full
                    // client record, formatted as currency.
                    var l_DescricaoProtection = $"Cliente: {pOwner.Cliente.Display} / Crédito em atraso: {pOwner.GetClienteCadastradoCompleto().GetCreditoUtilizado(true).ToString("C")}";
                    // The callback repeats the check on the authorizer's profile with the same
                    // owner.
                    new ClsDeny("Cliente com crédito em atraso.", this, l_DescricaoProtection).AutorizarComportamento(new EventDenyUsuarioAutorizadorInformado(((pUsuarioIn) => pUsuarioIn.GetPerfil().UsarCreditoEmAtraso(pOwner))));
                }
            }
            else
            {
                throw new Exception("Nenhum cliente selecionado");
            }
        }
    }
}
