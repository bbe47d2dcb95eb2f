/*
 * Abstract behavior that answers whether a module's financial data may be changed. The
 * ComportamentoPerfil property ties every variant to the AlterarFinanceiroCliente key.
 */
namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.AlterarFinanceiroCliente
{
    using ClsConfig = JalneRo.Padroes.ClsConfig;

    public abstract class ClsAlterarFinanceiroCliente : ClsComportamentoPerfil
    {
        public abstract bool PermiteAlterarFinanceiroCliente(EnumModulo pModulo);

        #region Propriedades

        public override EnumComportamentoPerfilUsuario ComportamentoPerfil
        {
            get { return EnumComportamentoPerfilUsuario.AlterarFinanceiroCliente; }
        }
        #endregion
    }
}
