/*
 * Performs the removal. When not in homologation mode, without NFC-e, and for any box type other
 * than PreVenda, the item number is first cancelled on the fiscal printer.
 */
using JalneRo.Comercial.Caixa;
using JalneRo.Comercial.Negociacao;
using JalneRo.ImpressoraFiscal;
using JalneRo.Padroes;
using System;

namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.ExcluirItem
{
    public class ClsExcluirItemApplyUnlimited : ClsExcluirItem
    {
        public override void ExcluirItem(ClsNegociacaoItemVendido pItemVendido, ClsNegociacaoFull pNegociacaoFull, TipoCaixa pTipoCaixa, ClsUsuarioFull pUsuario)
        {
            if (!ClsConfig.ModoHom && !ClsConfig.HabilitarNFCe && !pTipoCaixa.Equals(TipoCaixa.PreVenda))
            {
                        (ClsImpressoraFiscal.GetInstancia()).CancelarItemVendido(pItemVendido.NumeroItem);
            }
            
            // Runs in every case, after the printer call when that call applies.
            pNegociacaoFull.RemoveItemVendido(pItemVendido);
        }
    }
}
