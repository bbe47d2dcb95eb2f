/*
 * Grants permission to change a client's financial data for any module passed.
 */
namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.AlterarFinanceiroCliente
{
    using ClsConfig = JalneRo.Padroes.ClsConfig;

    public class ClsAlterarFinanceiroClienteApply : ClsAlterarFinanceiroCliente
    {
        public override bool PermiteAlterarFinanceiroCliente(EnumModulo pModulo)
        {
            // The module is ignored, and no module access check or authorizer prompt runs here.
            return true;
        }
    }
}
