/*
 * Unrestricted access to cash totals: AcessarCaixaTotais returns without any check.
 */
namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.AcessarCaixaTotais
{
    public class ClsAcessarCaixaTotaisApply : ClsAcessarCaixaTotais
    {
        public override void AcessarCaixaTotais()
        {
        }
    }
}
