/*
 * Unlimited variant: the empty override lets the fiscal menu be used without any check.
 */
namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.UtilizarMenuFiscal
{
    public class ClsUtilizarMenuFiscalApplyUnlimited : ClsUtilizarMenuFiscal
    {
        public override void UtilizarMenuFiscal()
        {
            //Faz nada.
        }
    }
}
