/*
 * Restricted removal of an item from a sale. A prompt is raised only when the negotiation config
 * enables authentication for cancellations and the user lacks PermitirCancelamentos; otherwise the
 * removal goes straight to the unrestricted rule.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Comercial.Caixa;
using JalneRo.Comercial.Negociacao;

namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.ExcluirItem
{
    public class ClsExcluirItemApplyLimited : ClsExcluirItem
    {
        public override void ExcluirItem(ClsNegociacaoItemVendido pItemVendido, ClsNegociacaoFull pNegociacaoFull, TipoCaixa pTipoCaixa, ClsUsuarioFull pUsuario)
        {
            if (ClsConfigNegociacao.GetInstancia().UtilizarAutenticacaoCancelamentos && !pUsuario.PermitirCancelamentos)
            {
                // The item description is shown with the label Item. The callback repeats
                // ExcluirItem with the authorizer as both the profile owner and the user, so the
                // removal runs through the authorizer's profile.
                new ClsDeny("Usuário precisa de permissão para excluir item.", this, pItemVendido.DescricaoItem, "Item").AutorizarComportamento(new EventDenyUsuarioAutorizadorInformado(((pUsuarioIn) => pUsuarioIn.GetPerfil().ExcluirItem(pItemVendido, pNegociacaoFull, pTipoCaixa, pUsuarioIn))));
            }
            else
            {
                ClsExcluirItem l_ExcluirItemApplyUnlimited = new ClsExcluirItemApplyUnlimited();
                l_ExcluirItemApplyUnlimited.ExcluirItem(pItemVendido, pNegociacaoFull, pTipoCaixa, pUsuario);
            }
        }
    }
}
