
/*
 * Base for the rule on selling to a client with overdue credit: UsarCreditoEmAtraso takes the
 * owner that holds the client.
 */
namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoEmAtrasoCliente
{
    public abstract class ClsUsarCreditoEmAtrasoCliente : ClsComportamentoPerfil
    {
        public abstract void UsarCreditoEmAtraso(IUsarCreditoEmAtrasoClienteOwner pOwner);

        public override EnumComportamentoPerfilUsuario ComportamentoPerfil { get { return EnumComportamentoPerfilUsuario.UsarCreditoEmAtrasoCliente; } }
    }
}
