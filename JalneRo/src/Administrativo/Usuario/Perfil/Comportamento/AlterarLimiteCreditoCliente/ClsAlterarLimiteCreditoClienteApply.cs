/*
 * Accepting variant of the credit-limit change. The override does nothing, so the caller's change
 * goes ahead with no check or prompt.
 */
namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.AlterarLimiteCreditoCliente
{
    using JalneRo.Cadastros.Cliente;

    public class ClsAlterarLimiteCreditoClienteApply : ClsAlterarLimiteCreditoCliente
    {
        public override void AlterarLimiteCreditoCliente(decimal pLimiteCreditoAnterior, decimal pLimiteCreditoNovo, ClsClienteFull pCliente)
        {
            //Pode alterar o Limite de Crédito do Cliente.
        }
    }
}
