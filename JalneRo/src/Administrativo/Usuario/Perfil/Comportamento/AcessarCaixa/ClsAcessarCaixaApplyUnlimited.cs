
/*
 * Unrestricted cash-register access: AcessarCaixa does nothing, so callers proceed with no check.
 */
namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.AcessarCaixa
{
    public class ClsAcessarCaixaApplyUnlimited : ClsAcessarCaixa
    {
        public override void AcessarCaixa()
        {
            //Não se aplica
        }
    }
}
