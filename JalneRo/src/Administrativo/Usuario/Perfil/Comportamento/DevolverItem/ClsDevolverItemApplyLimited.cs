/*
 * Limited variant for returns. When the negotiation settings require authentication for returns,
 * each method asks a ClsDeny and re-runs under the authorizer's profile. Otherwise it falls
 * through to the unlimited variant.
 */
namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.DevolverItem
{
    using JalneRo.Cadastros.Produto;
    using JalneRo.Comercial.Negociacao;

    public class ClsDevolverItemApplyLimited : ClsDevolverItem
    {
        public override void DevolverItem(ClsNegociacaoFull pNegociacao, ClsProduto pProduto, decimal pQtd, decimal pPrecoLiquidoUnitario)
        {
            // The setting is read from the ClsConfigNegociacao instance on every call, so a change
            // to it affects the next return.
            if (Administrativo.Parametrizacoes.ConfigNegociacao.ClsConfigNegociacao.GetInstancia().UtilizarAutenticacaoParaDevolverItem)
            {
                var lDeny = new ClsDeny("Usuário precisa de permissão para devolver item.", this);
                
                lDeny.AutorizarComportamento(new EventDenyUsuarioAutorizadorInformado(
                    u => u.GetPerfil().DevolverItem(pNegociacao, pProduto, pQtd, pPrecoLiquidoUnitario)));
            }
            else
            {
                // Delegating to a new ClsDevolverItemApplyUnlimited reuses its item-building logic
                // instead of repeating it here.
                ClsDevolverItem lDevolverItem = new ClsDevolverItemApplyUnlimited();
                lDevolverItem.DevolverItem(pNegociacao, pProduto, pQtd, pPrecoLiquidoUnitario);
            }
        }

        public override void DevolverDeOutraVenda(ClsNegociacaoFull pNegociacao, ClsNegociacaoFull pVendaADevolver)
        {
            if (Administrativo.Parametrizacoes.ConfigNegociacao.ClsConfigNegociacao.GetInstancia().UtilizarAutenticacaoParaDevolverItem)
            {
                var lDeny = new ClsDeny("Usuário precisa de permissão para devolver item.", this);

                lDeny.AutorizarComportamento(new EventDenyUsuarioAutorizadorInformado(
                    u => u.GetPerfil().DevolverDeOutraVenda(pNegociacao, pVendaADevolver)));
            }
            else
            {
                // This is the same fallback as in DevolverItem: whatever remains of the other sale
                // is taken back with no prompt.
                ClsDevolverItem lDevolverItem = new ClsDevolverItemApplyUnlimited();
                lDevolverItem.DevolverDeOutraVenda(pNegociacao, pVendaADevolver);
            }
        }
    }
}
