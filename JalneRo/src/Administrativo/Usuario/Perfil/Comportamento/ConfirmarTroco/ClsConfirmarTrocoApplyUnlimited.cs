/*
 * Unrestricted change confirmation: any amount is accepted without a prompt.
 */
namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.ConfirmarTroco
{
    public class ClsConfirmarTrocoApplyUnlimited : ClsConfirmarTroco
    {
        public override void ConfirmarTroco(decimal pTroco)
        {
        }
        public ClsConfirmarTrocoApplyUnlimited() { }
    }
}
