/*
 * Limited variant for the fiscal menu. It prompts through ClsDeny only when the negotiation
 * settings require authentication for the menu; otherwise it delegates to the unlimited variant,
 * which does nothing.
 */
namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.UtilizarMenuFiscal
{
    using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;

    public class ClsUtilizarMenuFiscalApplyLimited : ClsUtilizarMenuFiscal
    {
        public override void UtilizarMenuFiscal()
        {
            if (ClsConfigNegociacao.GetInstancia().UtilizarAutenticacaoParaMenuFiscal)
            {
                var lDeny = new ClsDeny("Usuário precisa de permissão para usar o Menu Fiscal.", this);

                lDeny.AutorizarComportamento(new EventDenyUsuarioAutorizadorInformado(
                    u => u.GetPerfil().UtilizarMenuFiscal()
                ));
            }
            else
            {
                // Delegating keeps the no-check outcome in a single class.
                ClsUtilizarMenuFiscal lMenuFiscal = new ClsUtilizarMenuFiscalApplyUnlimited();
                lMenuFiscal.UtilizarMenuFiscal();
            }
        }
    }
}
