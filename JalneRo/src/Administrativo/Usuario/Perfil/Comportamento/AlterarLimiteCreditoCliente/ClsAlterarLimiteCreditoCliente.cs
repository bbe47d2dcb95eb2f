/*
 * Abstract behavior run when a client's credit limit changes from an old value to a new one. Its
 * variants either accept the change silently or require authorization, all keyed by
 * AlterarLimiteCreditoCliente.
 */
namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.AlterarLimiteCreditoCliente
{
    using JalneRo.Cadastros.Cliente;

    public abstract class ClsAlterarLimiteCreditoCliente : ClsComportamentoPerfil
    {
        public abstract void AlterarLimiteCreditoCliente(decimal pLimiteCreditoAnterior, decimal pLimiteCreditoNovo, ClsClienteFull pCliente);

        #region Propriedades

        public override EnumComportamentoPerfilUsuario ComportamentoPerfil
        {
            get { return EnumComportamentoPerfilUsuario.AlterarLimiteCreditoCliente; }
        }
        #endregion
    }
}
