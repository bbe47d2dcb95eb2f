
/*
 * Unrestricted access to pending invoices: AcessarNotasFiscaisPendentes returns true.
 */
namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.AcessarNotasFiscaisPendentes
{
    class ClsAcessarNotasFiscaisPendentesApply : ClsAcessarNotasFiscaisPendentes
    {
        public override bool AcessarNotasFiscaisPendentes()
        {
            return true;
        }
    }
}
