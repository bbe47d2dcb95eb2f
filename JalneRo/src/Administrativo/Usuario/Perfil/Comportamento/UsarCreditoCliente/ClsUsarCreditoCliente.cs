
/*
 * Base for the rule on using customer credit: UsarCreditoCliente receives the current and the
 * previous owner, and the limited rule uses both for the credit check.
 */
namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoCliente
{
    public abstract class ClsUsarCreditoCliente : ClsComportamentoPerfil
    {
        public abstract void UsarCreditoCliente(IUsarCreditoClienteOwner pOwner, IUsarCreditoClienteOwner pOwnerOld); 

        public override EnumComportamentoPerfilUsuario ComportamentoPerfil { get { return EnumComportamentoPerfilUsuario.UsarCreditoCliente; } }
    }
}
